// Stand-in for the Windows API Code Pack (Microsoft.WindowsAPICodePack), which exists only for
// Windows. IsPlatformSupported answers false, as the real library does off Windows, so callers
// take their fallback paths; every other member exists only for the compiler and throws
// PlatformNotSupportedException.

using System;

namespace Microsoft.WindowsAPICodePack.Dialogs
{
    /// <summary>
    /// A command link of a task dialog.
    /// </summary>
    public class TaskDialogCommandLink : TaskDialogButton
    {
        public TaskDialogCommandLink()
        {
        }

        public TaskDialogCommandLink(string name, string text) : base(name, text)
        {
        }
    }
}
