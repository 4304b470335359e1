using System;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// Raised when discovery finds a Bluetooth LE device. Name may be null.
    /// </summary>
    public class BluetoothLEDeviceDiscoveredEventArgs : EventArgs
    {
        public BluetoothLEDeviceDiscoveredEventArgs(string deviceId, string name)
        {
            DeviceId = deviceId;
            Name = name;
        }

        public string DeviceId { get; private set; }

        public string Name { get; private set; }
    }
}
