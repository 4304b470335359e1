namespace Valnenix.digiDevice
{
    /// <summary>
    /// How a WiFi passphrase is given: as text, or as a hexadecimal key (WEP).
    /// </summary>
    public enum PassphraseFormat
    {
        Passphrase = 0,
        Key = 1
    }
}
