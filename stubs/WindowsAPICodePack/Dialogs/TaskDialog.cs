// Stand-in for the Windows API Code Pack (Microsoft.WindowsAPICodePack), which exists only for
// Windows. IsPlatformSupported answers false, as the real library does off Windows, so callers
// take their fallback paths; every other member exists only for the compiler and throws
// PlatformNotSupportedException.

using System;
using System.Collections.ObjectModel;

namespace Microsoft.WindowsAPICodePack.Dialogs
{
    /// <summary>
    /// A task dialog. Not available here: IsPlatformSupported is false.
    /// </summary>
    public class TaskDialog
    {
        public static bool IsPlatformSupported
        {
            get { return false; }
        }

        public TaskDialog()
        {
            throw new PlatformNotSupportedException();
        }

        public IntPtr OwnerWindowHandle { get { throw new PlatformNotSupportedException(); } set { throw new PlatformNotSupportedException(); } }
        public string InstructionText { get { throw new PlatformNotSupportedException(); } set { throw new PlatformNotSupportedException(); } }
        public string Text { get { throw new PlatformNotSupportedException(); } set { throw new PlatformNotSupportedException(); } }
        public string Caption { get { throw new PlatformNotSupportedException(); } set { throw new PlatformNotSupportedException(); } }
        public bool Cancelable { get { throw new PlatformNotSupportedException(); } set { throw new PlatformNotSupportedException(); } }
        public TaskDialogStandardButtons StandardButtons { get { throw new PlatformNotSupportedException(); } set { throw new PlatformNotSupportedException(); } }
        public TaskDialogStandardIcon Icon { get { throw new PlatformNotSupportedException(); } set { throw new PlatformNotSupportedException(); } }
        public bool? FooterCheckBoxChecked { get { throw new PlatformNotSupportedException(); } set { throw new PlatformNotSupportedException(); } }
        public string FooterCheckBoxText { get { throw new PlatformNotSupportedException(); } set { throw new PlatformNotSupportedException(); } }
        public TaskDialogProgressBar ProgressBar { get { throw new PlatformNotSupportedException(); } set { throw new PlatformNotSupportedException(); } }
        public Collection<TaskDialogControl> Controls { get { throw new PlatformNotSupportedException(); } }

        public event EventHandler Opened { add { throw new PlatformNotSupportedException(); } remove { throw new PlatformNotSupportedException(); } }
        public event EventHandler<TaskDialogClosingEventArgs> Closing { add { throw new PlatformNotSupportedException(); } remove { throw new PlatformNotSupportedException(); } }

        public TaskDialogResult Show()
        {
            throw new PlatformNotSupportedException();
        }

        public void Close()
        {
            throw new PlatformNotSupportedException();
        }

        public void Close(TaskDialogResult closingResult)
        {
            throw new PlatformNotSupportedException();
        }
    }
}
