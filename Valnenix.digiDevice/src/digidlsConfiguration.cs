/*
 * Maps a 16-byte digidls block onto properties. It has two flag bits in byte 0, control groups
 * read through wrapper types built from the array, raw bytes at 7 and 8, a bit in byte 9, and two
 * 16-bit settings through the base helpers. DataBundleControl and DataBundleDelay have getters
 * only, so no setter here writes bytes 1 and 8. Like the other blocks, it round-trips through XML
 * as one hex string.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Valnenix.System;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// Configuration of a digidls. Its input, output and logging fields sit where the digidlh keeps
    /// them.
    /// Block layout (16 bytes): flags (0: UseCANTachographSource bit 0, WrappedCommand bit 1),
    /// DataBundleControl (1), DigitalInputControl (2 and 3), AnalogueInputControl (4),
    /// DigitalOutputControl (5), CANAddress (7), DataBundleDelay (8), CANTerminator (byte 9, bit 0),
    /// BaudRate (10, two bytes, baud / 100), SupplyVoltageInterval (14, two bytes).
    /// </summary>
    [Serializable]
    public class digidlsConfiguration : DeviceConfiguration, IXmlSerializable
    {
        private digidlsConfiguration() : this(new byte[maxSize])
        {
            // A new block starts blank, with every byte 0xFF.
            for (int i = 0; i < maxSize; i++)
                data[i] = 0xFF;
        }

        internal digidlsConfiguration(byte[] data) : base(data)
        {
        }

        public bool UseCANTachographSource
        {
            get
            {
                // Bits 0 and 1 of byte 0 go through the base bit helpers; a blank block has both
                // set.
                return GetBit(data, 0, 0);
            }
            set
            {
                SetBit(data, 0, 0, value);
            }
        }

        public bool WrappedCommand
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

        public DataBundleControlH DataBundleControl
        {
            get
            {
                return new DataBundleControlH(ref data);
            }
        }

        public DigitalInputControlS DigitalInputControl
        {
            get
            {
                return new DigitalInputControlS(ref data);
            }
            set
            {
                // Copies indexes 2 and 3 of the value's bytes into the same offsets; everything
                // else in the value is ignored.
                Array.Copy(value.ToBytes(), 2, data, 2, 2);
            }
        }

        public AnalogueInputControlS AnalogueInputControl
        {
            get
            {
                return new AnalogueInputControlS(ref data);
            }
            set
            {
                data[4] = value.ToBytes()[4];
            }
        }

        public DigitalOutputControl DigitalOutputControl
        {
            get
            {
                return new DigitalOutputControl(ref data);
            }
            set
            {
                data[5] = value.ToBytes()[5];
            }
        }

        public byte CANAddress
        {
            get
            {
                return data[7];
            }
            set
            {
                data[7] = value;
            }
        }

        public byte DataBundleDelay
        {
            get
            {
                return data[8];
            }
        }

        public bool CANTerminator
        {
            get
            {
                return GetBit(data, 9, 0);
            }
            set
            {
                SetBit(data, 9, 0, value);
            }
        }

        public ushort BaudRate
        {
            get
            {
                // Returns the stored value, already divided by 100: 19200 baud is kept as 192, so
                // the setter expects that scaled number, not the rate itself.
                return GetUInt16(data, 10);
            }
            set
            {
                SetUInt16(data, 10, value);
            }
        }

        public UInt16 SupplyVoltageInterval
        {
            get
            {
                return GetUInt16(data, 14);
            }
            set
            {
                // Stored in bytes 14 and 15, the end of the block, so maxSize must stay 16.
                SetUInt16(data, 14, value);
            }
        }

        #region IXmlSerializable Members

        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            // The decoded length is used as it is. A shorter string leaves the last settings
            // reading past the end and throwing IndexOutOfRangeException.
            data = ByteArray.FromHexString(reader.ReadElementContentAsString());
        }

        public void WriteXml(XmlWriter writer)
        {
            writer.WriteString(ByteArray.ToHexString(data));
        }

        #endregion

        internal static int maxSize = 16;
    }
}
