// Stand-in for the Windows API Code Pack (Microsoft.WindowsAPICodePack), which exists only for
// Windows. IsPlatformSupported answers false, as the real library does off Windows, so callers
// take their fallback paths; every other member exists only for the compiler and throws
// PlatformNotSupportedException.

using System;

namespace Microsoft.WindowsAPICodePack.Taskbar
{
    /// <summary>
    /// The Windows taskbar: application ids and progress on taskbar buttons. Not available here:
    /// IsPlatformSupported is false.
    /// </summary>
    public class TaskbarManager
    {
        private TaskbarManager()
        {
        }

        public static bool IsPlatformSupported
        {
            get { return false; }
        }

        public static TaskbarManager Instance
        {
            get { throw new PlatformNotSupportedException(); }
        }

        public void SetApplicationIdForSpecificWindow(IntPtr windowHandle, string appId)
        {
            throw new PlatformNotSupportedException();
        }

        public void SetProgressValue(int currentValue, int maximumValue, IntPtr windowHandle)
        {
            throw new PlatformNotSupportedException();
        }

        public void SetProgressState(TaskbarProgressBarState state, IntPtr windowHandle)
        {
            throw new PlatformNotSupportedException();
        }
    }
}
