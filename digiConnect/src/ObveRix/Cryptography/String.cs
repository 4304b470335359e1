// Client.cs and Configure.cs import both System and ObveRix.Cryptography and use the bare name
// String for System.String. This alias, which applies to every file of the program, keeps that
// name System.String there; inside this namespace String still means the class below.
global using String = System.String;

using System.Text;

namespace ObveRix.Cryptography
{
    /// <summary>
    /// Reversible text scrambling for values kept in the settings file, such as the recently used
    /// device record. Decrypt(Encrypt(s)) gives s back.
    /// </summary>
    public static class String
    {
        /// <summary>
        /// Each UTF-8 byte is XORed with a key byte that depends on its position, and the result
        /// is written as upper-case hex, two characters a byte. An empty string gives an empty
        /// string.
        /// </summary>
        public static string Encrypt(string value)
        {
            var data = Encoding.UTF8.GetBytes(value);
            var text = new StringBuilder(data.Length * 2);
            for (int i = 0; i < data.Length; i++)
                text.Append((data[i] ^ KeyAt(i)).ToString("X2"));
            return text.ToString();
        }

        /// <summary>
        /// Reverses Encrypt. Text that Encrypt cannot have written (an odd length or a character
        /// that is not hex) gives null, which the settings code treats as no record.
        /// </summary>
        public static string Decrypt(string value)
        {
            if (value.Length % 2 != 0)
                return null;

            var data = new byte[value.Length / 2];
            for (int i = 0; i < data.Length; i++)
            {
                if (!byte.TryParse(value.Substring(i * 2, 2), System.Globalization.NumberStyles.AllowHexSpecifier, null, out byte b))
                    return null;
                data[i] = (byte)(b ^ KeyAt(i));
            }
            return Encoding.UTF8.GetString(data);
        }

        /// <summary>
        /// The key byte for position i; it repeats every 256 bytes.
        /// </summary>
        private static byte KeyAt(int i)
        {
            return (byte)(0xA7 + i * 0x3D);
        }
    }
}
