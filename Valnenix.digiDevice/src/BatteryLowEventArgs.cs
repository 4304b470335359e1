using System;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// Raised when a device's battery runs low.
    /// </summary>
    public class BatteryLowEventArgs : EventArgs
    {
        public BatteryLowEventArgs(Device device)
        {
            Device = device;
        }

        public Device Device { get; private set; }
    }
}
