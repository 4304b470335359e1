/*
 * Holds one WiFi network's settings. Both strings start empty rather than null, and Clone returns
 * a shallow copy that shares the same string instances, which cannot change.
 */
using System;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// A WiFi network a device connects to.
    /// </summary>
    public class WiFiConnection
    {
        public WiFiConnection()
        {
            SSID = String.Empty;
            Passphrase = String.Empty;
        }

        public string SSID { get; set; }

        public string Passphrase { get; set; }

        public Encryption Encryption { get; set; }

        public PassphraseFormat PassphraseFormat { get; set; }

        public WiFiConnection Clone()
        {
            return (WiFiConnection)MemberwiseClone();
        }
    }
}
