// Stand-in for the Windows API Code Pack (Microsoft.WindowsAPICodePack), which exists only for
// Windows. IsPlatformSupported answers false, as the real library does off Windows, so callers
// take their fallback paths; every other member exists only for the compiler and throws
// PlatformNotSupportedException.

using System;

namespace Microsoft.WindowsAPICodePack.Dialogs
{
    /// <summary>
    /// The progress bar of a task dialog.
    /// </summary>
    public class TaskDialogProgressBar : TaskDialogControl
    {
        public TaskDialogProgressBar()
        {
            throw new PlatformNotSupportedException();
        }

        public TaskDialogProgressBarState State { get { throw new PlatformNotSupportedException(); } set { throw new PlatformNotSupportedException(); } }
    }
}
