// Stand-in for the Windows API Code Pack (Microsoft.WindowsAPICodePack), which exists only for
// Windows. IsPlatformSupported answers false, as the real library does off Windows, so callers
// take their fallback paths; every other member exists only for the compiler and throws
// PlatformNotSupportedException.

namespace Microsoft.WindowsAPICodePack.Dialogs
{
    /// <summary>
    /// The icon of a task dialog.
    /// </summary>
    public enum TaskDialogStandardIcon
    {
        None = 0,
        Warning = 1,
        Information = 2
    }
}
