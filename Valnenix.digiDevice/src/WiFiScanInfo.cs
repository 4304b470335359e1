namespace Valnenix.digiDevice
{
    /// <summary>
    /// One network found by a WiFi scan.
    /// </summary>
    public class WiFiScanInfo
    {
        internal WiFiScanInfo(string ssid, bool isAdhoc)
        {
            SSID = ssid;
            IsAdhoc = isAdhoc;
        }

        public string SSID { get; private set; }

        public bool IsAdhoc { get; private set; }
    }
}
