using System;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// The standard download profile: five bytes at the offset, Trep02 then four TREP numbers.
    /// </summary>
    public class StandardDownloadProfile
    {
        private byte[] data;
        private int offset;

        internal StandardDownloadProfile(ref byte[] data, int offset)
        {
            this.data = data;
            this.offset = offset;
        }

        public VUDownloadOptions.TREP02 Trep02
        {
            get
            {
                return (VUDownloadOptions.TREP02)data[offset];
            }
            set
            {
                data[offset] = (byte)value;
            }
        }

        /// <summary>
        /// The four TREP bytes after the first byte; the array returned is a copy.
        /// </summary>
        public byte[] TREPs
        {
            get
            {
                byte[] result = new byte[4];
                Array.Copy(data, offset + 1, result, 0, 4);
                return result;
            }
            set
            {
                Array.Copy(value, 0, data, offset + 1, 4);
            }
        }

        internal byte[] ToBytes()
        {
            // The same array the view was made on, so changes show up in it.
            return data;
        }
    }
}
