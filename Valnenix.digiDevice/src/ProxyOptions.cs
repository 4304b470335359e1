namespace Valnenix.digiDevice
{
    /// <summary>
    /// Proxy use. None, No and off are one value (no proxy); the SOCKS values are the protocol
    /// versions.
    /// </summary>
    public enum ProxyOptions
    {
        None = 0,
        No = 0,
        off = 0,
        SOCKS4 = 4,
        SOCKS5 = 5
    }
}
