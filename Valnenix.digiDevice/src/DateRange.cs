using System;
using Valnenix.System;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// A download date range: Start and End as two four-byte TimeReal values at the offset.
    /// </summary>
    public class DateRange
    {
        private byte[] data;
        private int offset;

        internal DateRange(ref byte[] data, int offset)
        {
            this.data = data;
            this.offset = offset;
        }

        public TimeReal Start
        {
            get
            {
                return ByteArray.ToTimeReal(data, offset);
            }
            set
            {
                Array.Copy(ByteArray.FromTimeReal(value), 0, data, offset, 4);
            }
        }

        public TimeReal End
        {
            get
            {
                return ByteArray.ToTimeReal(data, offset + 4);
            }
            set
            {
                Array.Copy(ByteArray.FromTimeReal(value), 0, data, offset + 4, 4);
            }
        }

        internal byte[] ToBytes()
        {
            // The same array the view was made on, so changes show up in it.
            return data;
        }
    }
}
