// Stand-in for the Windows API Code Pack (Microsoft.WindowsAPICodePack), which exists only for
// Windows. IsPlatformSupported answers false, as the real library does off Windows, so callers
// take their fallback paths; every other member exists only for the compiler and throws
// PlatformNotSupportedException.

using System;

namespace Microsoft.WindowsAPICodePack.Dialogs
{
    /// <summary>
    /// The common open dialog, also used as a folder picker.
    /// </summary>
    public class CommonOpenFileDialog : CommonFileDialog
    {
        public CommonOpenFileDialog()
        {
            throw new PlatformNotSupportedException();
        }

        public bool EnsurePathExists { get { throw new PlatformNotSupportedException(); } set { throw new PlatformNotSupportedException(); } }
        public bool IsFolderPicker { get { throw new PlatformNotSupportedException(); } set { throw new PlatformNotSupportedException(); } }
        public string InitialDirectory { get { throw new PlatformNotSupportedException(); } set { throw new PlatformNotSupportedException(); } }
        public string FileName { get { throw new PlatformNotSupportedException(); } }

        public CommonFileDialogResult ShowDialog(IntPtr ownerWindowHandle)
        {
            throw new PlatformNotSupportedException();
        }
    }
}
