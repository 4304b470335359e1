// Stand-in for the Windows API Code Pack (Microsoft.WindowsAPICodePack), which exists only for
// Windows. IsPlatformSupported answers false, as the real library does off Windows, so callers
// take their fallback paths; every other member exists only for the compiler and throws
// PlatformNotSupportedException.

using System;

namespace Microsoft.WindowsAPICodePack.Dialogs
{
    /// <summary>
    /// The standard buttons of a task dialog; they combine with bitwise OR.
    /// </summary>
    [Flags]
    public enum TaskDialogStandardButtons
    {
        None = 0,
        Yes = 1,
        No = 2,
        Close = 4
    }
}
