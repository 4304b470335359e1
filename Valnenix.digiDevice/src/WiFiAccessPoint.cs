using System;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// The WiFi access point a device offers. An empty SSID means the device names it itself.
    /// </summary>
    public class WiFiAccessPoint
    {
        public WiFiAccessPoint()
        {
            SSID = String.Empty;
            Passphrase = String.Empty;
        }

        public string SSID { get; set; }

        public string Passphrase { get; set; }
    }
}
