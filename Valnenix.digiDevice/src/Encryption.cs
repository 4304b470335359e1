/*
 * Numbers the WiFi encryption modes from None (0) through WPA2PSK_AES (6).
 */
namespace Valnenix.digiDevice
{
    /// <summary>
    /// WiFi encryption.
    /// </summary>
    public enum Encryption
    {
        None = 0,
        WEP64 = 1,
        WEP128 = 2,
        WPAPSK_TKIP = 3,
        WPAPSK_AES = 4,
        WPA2PSK_TKIP = 5,
        WPA2PSK_AES = 6
    }
}
