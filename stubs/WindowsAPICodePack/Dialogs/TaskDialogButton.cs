// Stand-in for the Windows API Code Pack (Microsoft.WindowsAPICodePack), which exists only for
// Windows. IsPlatformSupported answers false, as the real library does off Windows, so callers
// take their fallback paths; every other member exists only for the compiler and throws
// PlatformNotSupportedException.

using System;

namespace Microsoft.WindowsAPICodePack.Dialogs
{
    /// <summary>
    /// A push button of a task dialog.
    /// </summary>
    public class TaskDialogButton : TaskDialogControl
    {
        public TaskDialogButton()
        {
            throw new PlatformNotSupportedException();
        }

        public TaskDialogButton(string name, string text)
        {
            throw new PlatformNotSupportedException();
        }

        public string Text { get { throw new PlatformNotSupportedException(); } set { throw new PlatformNotSupportedException(); } }
        public bool Enabled { get { throw new PlatformNotSupportedException(); } set { throw new PlatformNotSupportedException(); } }
        public bool Default { get { throw new PlatformNotSupportedException(); } set { throw new PlatformNotSupportedException(); } }

        public event EventHandler Click { add { throw new PlatformNotSupportedException(); } remove { throw new PlatformNotSupportedException(); } }
    }
}
