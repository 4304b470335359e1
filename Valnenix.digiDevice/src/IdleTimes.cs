/*
 * Reads and writes two 4-bit settings packed into byte 72 of a shared buffer, Short in the high
 * nibble and Long in the low one.
 */
using System;

namespace Valnenix.digiDevice
{
    public class IdleTimes
    {
        private byte[] data;
        /// <summary>
        /// The array reference is stored, so setters write into the caller's buffer and ToBytes
        /// returns it.
        /// </summary>
        internal IdleTimes(ref byte[] data)
        {
            this.data = data;
        }
        public UInt32 Short
        {
            get
            {
                UInt32 result = (UInt32)data[72] >> 4;
                // A raw nibble of 0xF reads as 2, so data[72] = 0xF3 gives Short 2 and Long 3.
                if (result == 0xF)
                    return 2;
                return result;
            }
            set
            {
                // Only the low 4 bits of value are kept, so setting 18 stores 2.
                data[72] = (byte)((data[72] & 0xF) + ((value & 0xF) << 4));
            }
        }
        public UInt32 Long
        {
            get
            {
                UInt32 result = (UInt32)data[72] & 0xF;
                if (result == 0xF)
                    return 5;
                return result;
            }
            set
            {
                data[72] = (byte)((data[72] & 0xF0) + (value & 0xF));
            }
        }
        public byte[] ToBytes()
        {
            return data;
        }
    }
}
