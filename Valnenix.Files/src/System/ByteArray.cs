using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Valnenix.System
{
    /// <summary>
    /// A byte buffer that can grow, and static helpers that pack values into bytes and read them
    /// back. Multi-byte integers and TimeReal values are big-endian (tachograph and network order).
    /// </summary>
    public class ByteArray
    {
        private byte[] bytes;

        /// <summary>
        /// Creates a buffer of the given length, filled with zeros.
        /// </summary>
        public ByteArray(int length)
        {
            this.bytes = new byte[length];
        }

        /// <summary>
        /// Creates a buffer holding a copy of the given bytes.
        /// </summary>
        public ByteArray(byte[] data)
        {
            this.bytes = (byte[])data.Clone();
        }

        /// <summary>
        /// Gets or sets the byte at the given index.
        /// </summary>
        public byte this[int index]
        {
            get { return this.bytes[index]; }
            set { this.bytes[index] = value; }
        }

        /// <summary>
        /// Number of bytes in the buffer.
        /// </summary>
        public int Length
        {
            get { return this.bytes.Length; }
        }

        /// <summary>
        /// Copies the data into the buffer from the index on. Bytes that would fall past the end
        /// of the buffer are dropped; the buffer does not grow.
        /// </summary>
        public void SetRange(int index, byte[] data)
        {
            this.SetRange(index, data.Length, data);
        }

        /// <summary>
        /// Copies at most count bytes of the data into the buffer from the index on. Bytes that
        /// would fall past the end of the buffer are dropped.
        /// </summary>
        public void SetRange(int index, int count, byte[] data)
        {
            count = Math.Min(Math.Min(count, data.Length), this.bytes.Length - index);
            if (count > 0)
                Array.Copy(data, 0, this.bytes, index, count);
        }

        /// <summary>
        /// Adds the data at the end of the buffer.
        /// </summary>
        public void Append(byte[] data)
        {
            this.bytes = Concat(this.bytes, data);
        }

        /// <summary>
        /// Returns a copy of the buffer's bytes.
        /// </summary>
        public byte[] ToBytes()
        {
            return (byte[])this.bytes.Clone();
        }

        #region Static conversions

        /// <summary>
        /// Joins the arrays in order into one new array.
        /// </summary>
        public static byte[] Concat(params byte[][] arrays)
        {
            return arrays.SelectMany(a => a).ToArray();
        }

        /// <summary>
        /// Two bytes, big-endian.
        /// </summary>
        public static byte[] FromUInt16(ushort value)
        {
            return new byte[] { (byte)(value >> 8), (byte)value };
        }

        /// <summary>
        /// The low three bytes of the value, big-endian.
        /// </summary>
        public static byte[] FromUInt24(uint value)
        {
            return new byte[] { (byte)(value >> 16), (byte)(value >> 8), (byte)value };
        }

        /// <summary>
        /// Four bytes, big-endian: the seconds since 1970-01-01 UTC.
        /// </summary>
        public static byte[] FromTimeReal(TimeReal value)
        {
            uint seconds = value.Seconds;
            return new byte[] { (byte)(seconds >> 24), (byte)(seconds >> 16), (byte)(seconds >> 8), (byte)seconds };
        }

        /// <summary>
        /// One byte per character (IA5, i.e. ASCII).
        /// </summary>
        public static byte[] FromIA5String(string value)
        {
            return Encoding.ASCII.GetBytes(value);
        }

        /// <summary>
        /// Reads hexadecimal digits, two per byte, as written by ToHexString (separators between
        /// the bytes are skipped).
        /// </summary>
        public static byte[] FromHexString(string value)
        {
            string digits = new string(value.Where(Uri.IsHexDigit).ToArray());
            byte[] result = new byte[digits.Length / 2];
            for (int i = 0; i < result.Length; i++)
                result[i] = Convert.ToByte(digits.Substring(i * 2, 2), 16);
            return result;
        }

        /// <summary>
        /// Two bytes at the offset, big-endian.
        /// </summary>
        public static short ToInt16(byte[] data, int offset)
        {
            return (short)((data[offset] << 8) | data[offset + 1]);
        }

        /// <summary>
        /// Three bytes at the offset, big-endian.
        /// </summary>
        public static uint ToUInt24(byte[] data, int offset)
        {
            return ToUInt32(data, offset, 3);
        }

        /// <summary>
        /// size bytes (1 to 4) at the offset, big-endian.
        /// </summary>
        public static uint ToUInt32(byte[] data, int offset, int size)
        {
            uint result = 0;
            for (int i = 0; i < size; i++)
                result = (result << 8) | data[offset + i];
            return result;
        }

        /// <summary>
        /// Four bytes at the offset, big-endian seconds since 1970-01-01 UTC.
        /// </summary>
        public static TimeReal ToTimeReal(byte[] data, int offset)
        {
            return new TimeReal(ToUInt32(data, offset, 4));
        }

        /// <summary>
        /// IA5 (ASCII) text; trailing zero bytes are removed.
        /// </summary>
        public static string ToIA5String(byte[] data, int offset, int length)
        {
            return Encoding.ASCII.GetString(data, offset, length).TrimEnd('\0');
        }

        /// <summary>
        /// Upper-case hexadecimal, two digits per byte, with no separator.
        /// </summary>
        public static string ToHexString(byte[] data)
        {
            return ToHexString(data, 0, data.Length, String.Empty);
        }

        /// <summary>
        /// Upper-case hexadecimal, two digits per byte, with the separator between the bytes.
        /// </summary>
        public static string ToHexString(byte[] data, string separator)
        {
            return ToHexString(data, 0, data.Length, separator);
        }

        /// <summary>
        /// Upper-case hexadecimal of length bytes from the offset, with no separator.
        /// </summary>
        public static string ToHexString(byte[] data, int offset, int length)
        {
            return ToHexString(data, offset, length, String.Empty);
        }

        /// <summary>
        /// Upper-case hexadecimal of length bytes from the offset, with the separator between the
        /// bytes.
        /// </summary>
        public static string ToHexString(byte[] data, int offset, int length, string separator)
        {
            return String.Join(separator, data.Skip(offset).Take(length).Select(b => b.ToString("X2")).ToArray());
        }

        /// <summary>
        /// Decodes a tachograph string of length bytes from the offset: the first byte is the code
        /// page and the rest is the text in that code page. Trailing zero bytes are removed.
        /// </summary>
        public static string ToString(byte[] data, int offset, int length)
        {
            Encoding encoding = TachographEncoding.GetEncoding(data[offset]);
            return encoding.GetString(data, offset + 1, length - 1).TrimEnd('\0');
        }

        #endregion Static conversions
    }
}
