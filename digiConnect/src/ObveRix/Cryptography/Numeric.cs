namespace ObveRix.Cryptography
{
    /// <summary>
    /// Turns a number into a fixed-length string of digits. The digiCentral login reply
    /// (Client.SetSerialNumber) and the device password shown for a serial number use it; the
    /// server computes the same string from the same number to check the reply.
    /// </summary>
    public static class Numeric
    {
        /// <summary>
        /// The key used when the caller gives none.
        /// </summary>
        private const int DefaultKey = 0x2345;

        /// <summary>
        /// Encrypt with the default key.
        /// </summary>
        public static string Encrypt(int value)
        {
            return Encrypt(value, DefaultKey);
        }

        /// <summary>
        /// Mixes the key into the value and multiplies by an odd constant. Both steps are
        /// one-to-one on 32 bits, so under one key different values give different strings. The
        /// result is the 32-bit outcome as ten decimal digits.
        /// </summary>
        public static string Encrypt(int value, int key)
        {
            uint mixed = unchecked(((uint)value ^ ((uint)key * 0x9E3779B1u)) * 0x2C1B3C6Du);
            return mixed.ToString("D10");
        }
    }
}
