/*
 * Proxy choices; the SOCKS members equal their protocol version numbers, and None is 0.
 */
namespace digiCentral
{
  public enum ProxyOptions
  {
    None = 0,
    SOCKS4 = 4,
    SOCKS5 = 5
  }
}
