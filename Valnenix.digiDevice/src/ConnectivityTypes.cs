namespace Valnenix.digiDevice
{
    /// <summary>
    /// How a device reaches its server.
    /// </summary>
    public enum ConnectivityTypes
    {
        None = 0,
        LocalAreaNetwork,
        MobileNetwork,
        WiFi,
        SerialMaster
    }
}
