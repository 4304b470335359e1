namespace Valnenix.System
{
    /// <summary>
    /// The ByteArray helpers that callers use on a byte[] directly
    /// </summary>
    public static class ByteArrayExtensions
    {
        /// <summary>
        /// Hexadecimal digits, two per byte, with the separator between bytes
        /// </summary>
        public static string ToHexString(this byte[] data, string separator)
        {
            return ByteArray.ToHexString(data, separator);
        }
    }
}
