using System;
using Valnenix.System;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// The vehicle unit download choices of a download device: the latest, custom and all
    /// downloads, the special TREPs and the download date range. The option objects are views on
    /// the block, edited in place, and ToBytes returns the block with the special TREPs.
    /// Block layout (19 bytes): Latest (0 and 1), Custom (2 and 3), All (4 and 5), each a TREP02 byte
    /// and a flags byte (TREP03 bit 0, TREP04 bit 1, TREP05 bit 2); Special (6 to 10: TREP2 to TREP5
    /// and the special TREP02); DownloadDateRange (11 to 18, start and end TimeReal).
    /// </summary>
    public class VUDownloadOptions
    {
        private byte[] data;
        private Options latest;
        private Options custom;
        private Options all;
        private byte[] special;
        private DateRange downloadDateRange;

        internal VUDownloadOptions(byte[] data)
        {
            this.data = new byte[maxSize];
            Array.Copy(data, this.data, Math.Min(data.Length, maxSize));
            latest = new Options(this.data, 0);
            custom = new Options(this.data, 2);
            all = new Options(this.data, 4);
            special = new byte[5];
            Array.Copy(this.data, 6, special, 0, 5);
            downloadDateRange = new DateRange(ref this.data, 11);
        }

        public Options Latest
        {
            get { return latest; }
        }

        public Options Custom
        {
            get { return custom; }
        }

        public Options All
        {
            get { return all; }
        }

        /// <summary>
        /// Five bytes: TREP2 to TREP5 and the special TREP02. Changes to the array are kept.
        /// </summary>
        public byte[] Special
        {
            get { return special; }
        }

        public DateRange DownloadDateRange
        {
            get { return downloadDateRange; }
        }

        internal byte[] ToBytes()
        {
            Array.Copy(special, 0, data, 6, 5);
            return data;
        }

        private static int maxSize = 19;

        /// <summary>
        /// The activities (TREP02) choice. 0 is no activities and 1 to 250 are days; the named
        /// values select the other periods. Each period has the names of all the pages that use it.
        /// </summary>
        public enum TREP02 : byte
        {
            None = 0,
            Since = 251,
            SinceDownload = 251,
            TREP02_ACTIVITIES_SINCE_LAST_DOWNLOAD = 251,
            Range = 252,
            TREP02_ACTIVITIES_DOWNLOAD_DATE_RANGE = 252,
            VULast = 253,
            TREP02_ACTIVITIES_VU_LAST_DOWNLOAD = 253,
            All = 255,
            TREP02_ALL_ACTIVITIES_AFTER = 255
        }

        /// <summary>
        /// One download choice: two bytes at the offset, the TREP02 value and the flags.
        /// </summary>
        public class Options
        {
            private byte[] data;
            private int offset;

            internal Options(byte[] data, int offset)
            {
                this.data = data;
                this.offset = offset;
            }

            public TREP02 TREP02
            {
                get { return (TREP02)data[offset]; }
                set { data[offset] = (byte)value; }
            }

            public bool TREP03
            {
                get { return DeviceConfiguration.GetBit(data, offset + 1, 0); }
                set { DeviceConfiguration.SetBit(data, offset + 1, 0, value); }
            }

            public bool TREP04
            {
                get { return DeviceConfiguration.GetBit(data, offset + 1, 1); }
                set { DeviceConfiguration.SetBit(data, offset + 1, 1, value); }
            }

            public bool TREP05
            {
                get { return DeviceConfiguration.GetBit(data, offset + 1, 2); }
                set { DeviceConfiguration.SetBit(data, offset + 1, 2, value); }
            }
        }
    }
}
