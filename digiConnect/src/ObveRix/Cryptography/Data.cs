namespace ObveRix.Cryptography
{
    /// <summary>
    /// Symmetric scrambling of upload data (Client.UploadFile). Encrypting the result again with
    /// the same key gives the original bytes, so the server decrypts with the same call.
    /// </summary>
    public static class Data
    {
        /// <summary>
        /// Each byte is XORed with the next value of a byte-sized generator started from key
        /// (s = s * 13 + 0x5F, which runs through all 256 values before it repeats). Returns a new
        /// array of the same length; data itself is left as it is.
        /// </summary>
        public static byte[] Encrypt(byte[] data, byte key)
        {
            var result = new byte[data.Length];
            byte s = key;
            for (int i = 0; i < data.Length; i++)
            {
                s = (byte)(s * 13 + 0x5F);
                result[i] = (byte)(data[i] ^ s);
            }
            return result;
        }
    }
}
