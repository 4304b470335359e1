// Stand-in for the Windows API Code Pack (Microsoft.WindowsAPICodePack), which exists only for
// Windows. IsPlatformSupported answers false, as the real library does off Windows, so callers
// take their fallback paths; every other member exists only for the compiler and throws
// PlatformNotSupportedException.

using System.ComponentModel;

namespace Microsoft.WindowsAPICodePack.Dialogs
{
    /// <summary>
    /// Data of the Closing event of a task dialog.
    /// </summary>
    public class TaskDialogClosingEventArgs : CancelEventArgs
    {
    }
}
