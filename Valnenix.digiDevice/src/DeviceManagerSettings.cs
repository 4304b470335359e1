using System.Globalization;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// Settings of the device manager: the language of the units' texts and the request
    /// timeouts (seconds) of each transport.
    /// </summary>
    public class DeviceManagerSettings
    {
        internal DeviceManagerSettings()
        {
            Language = CultureInfo.CurrentUICulture;
            HIDDefaultRequestTimeout = 2;
            SerialPortDefaultRequestTimeout = 2;
            RemoteDeviceDefaultRequestTimeout = 5;
            SmartCardRequestTimeout = 80;
            NetworkedDeviceInactivityTimeout = 600;
            UseSerialPort = "";
        }

        public CultureInfo Language { get; set; }

        public int HIDDefaultRequestTimeout { get; set; }

        public int SerialPortDefaultRequestTimeout { get; set; }

        public int RemoteDeviceDefaultRequestTimeout { get; set; }

        public int SmartCardRequestTimeout { get; set; }

        public int NetworkedDeviceInactivityTimeout { get; set; }

        /// <summary>Name of the serial port to look for serial devices on; empty for none.</summary>
        public string UseSerialPort { get; set; }
    }
}
