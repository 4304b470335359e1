using System;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// Raised when a download device connects or disconnects.
    /// </summary>
    public class DeviceConnectionEventArgs : EventArgs
    {
        public DeviceConnectionEventArgs(Device device)
        {
            Device = device;
        }

        public Device Device { get; private set; }
    }
}
