using System;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// Raised when a networked device connects or disconnects.
    /// </summary>
    public class NetworkedDeviceConnectionEventArgs : EventArgs
    {
        public NetworkedDeviceConnectionEventArgs(NetworkedDevice networkedDevice)
        {
            NetworkedDevice = networkedDevice;
        }

        public NetworkedDevice NetworkedDevice { get; private set; }
    }
}
