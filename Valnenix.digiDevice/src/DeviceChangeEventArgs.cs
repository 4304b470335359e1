using System;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// Raised when a USB unit arrives or is removed. Direction and DeviceType carry the values of the operating system's device-change message (0x8000 arrival, 0x8004 removal; 5 device interface).
    /// </summary>
    public class DeviceChangeEventArgs : EventArgs
    {
        public DeviceChangeEventArgs(int direction, int deviceType)
        {
            Direction = direction;
            DeviceType = deviceType;
        }

        public int Direction { get; private set; }

        public int DeviceType { get; private set; }
    }
}
