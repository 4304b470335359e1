// Stand-in for the Windows API Code Pack (Microsoft.WindowsAPICodePack), which exists only for
// Windows. IsPlatformSupported answers false, as the real library does off Windows, so callers
// take their fallback paths; every other member exists only for the compiler and throws
// PlatformNotSupportedException.

namespace Microsoft.WindowsAPICodePack.Dialogs
{
    /// <summary>
    /// Base of the common file dialogs. Not available here: IsPlatformSupported is false.
    /// </summary>
    public abstract class CommonFileDialog
    {
        public static bool IsPlatformSupported
        {
            get { return false; }
        }
    }
}
