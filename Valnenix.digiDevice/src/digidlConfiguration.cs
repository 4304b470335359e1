/*
 * Maps a six-byte digidl block onto properties. Four flags are packed in byte 0 and go through the
 * base bit helpers, while five single-byte settings are read and written as raw values. The whole
 * block is carried through XML as one hex string.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Valnenix.System;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// Configuration of a digidl.
    /// Block layout (6 bytes): flags (0: TachographModeLogging bit 0, DriverDecisionLogging bit 1,
    /// OdometerLogging bit 2, ReducedTachographMode bit 3), DDSLogFrequency (1), TaskPollInterval (2),
    /// WakeFromSleepInterval (3), all three in half units, LogSendInterval (4, in tens), CANAddress (5).
    /// </summary>
    [Serializable]
    public class digidlConfiguration : DeviceConfiguration, IXmlSerializable
    {
        /// <summary>
        /// After this fill, every bit of byte 0 is set, including bits 4 to 7, which no property
        /// here names.
        /// </summary>
        private digidlConfiguration() : this(new byte[maxSize])
        {
            // A new block starts blank, with every byte 0xFF.
            for (int i = 0; i < maxSize; i++)
                data[i] = 0xFF;
        }

        internal digidlConfiguration(byte[] data) : base(data)
        {
        }

        public bool TachographModeLogging
        {
            get
            {
                // Each flag passes byte 0 and its bit number, 0 to 3, to the base helper; the bit
                // order is that helper's.
                return GetBit(data, 0, 0);
            }
            set
            {
                SetBit(data, 0, 0, value);
            }
        }

        public bool DriverDecisionLogging
        {
            get
            {
                return GetBit(data, 0, 1);
            }
            set
            {
                SetBit(data, 0, 1, value);
            }
        }

        public bool OdometerLogging
        {
            get
            {
                return GetBit(data, 0, 2);
            }
            set
            {
                SetBit(data, 0, 2, value);
            }
        }

        public bool ReducedTachographMode
        {
            get
            {
                return GetBit(data, 0, 3);
            }
            set
            {
                SetBit(data, 0, 3, value);
            }
        }

        public byte DDSLogFrequency
        {
            get
            {
                // Returns the raw stored byte. No conversion to the half units of the layout
                // happens in this class, and the same is true of TaskPollInterval and
                // WakeFromSleepInterval.
                return data[1];
            }
            set
            {
                data[1] = value;
            }
        }

        public byte TaskPollInterval
        {
            get
            {
                return data[2];
            }
            set
            {
                data[2] = value;
            }
        }

        public byte WakeFromSleepInterval
        {
            get
            {
                return data[3];
            }
            set
            {
                data[3] = value;
            }
        }

        public byte LogSendInterval
        {
            get
            {
                // Also a raw byte, with the tens scale not applied, so a stored 6 stands for 60.
                return data[4];
            }
            set
            {
                data[4] = value;
            }
        }

        public byte CANAddress
        {
            get
            {
                return data[5];
            }
            set
            {
                data[5] = value;
            }
        }

        #region IXmlSerializable Members

        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            // Replaces data with the decoded bytes at whatever length they have. A string of fewer
            // than six bytes makes the later settings throw IndexOutOfRangeException.
            data = ByteArray.FromHexString(reader.ReadElementContentAsString());
        }

        public void WriteXml(XmlWriter writer)
        {
            writer.WriteString(ByteArray.ToHexString(data));
        }

        #endregion

        /// <summary>
        /// Static and writable. Only the parameterless constructor reads it, and CANAddress at
        /// offset 5 needs it to be at least 6.
        /// </summary>
        internal static int maxSize = 6;
    }
}
