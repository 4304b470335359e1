// Stand-in for the Windows API Code Pack (Microsoft.WindowsAPICodePack), which exists only for
// Windows. IsPlatformSupported answers false, as the real library does off Windows, so callers
// take their fallback paths; every other member exists only for the compiler and throws
// PlatformNotSupportedException.

namespace Microsoft.WindowsAPICodePack.Dialogs
{
    /// <summary>
    /// The look of a task dialog progress bar.
    /// </summary>
    public enum TaskDialogProgressBarState
    {
        Marquee = 0,
        Error = 1,
        Normal = 2
    }
}
