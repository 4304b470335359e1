/*
 * Maps a 16-byte digidlh block onto properties. Single-byte settings and the terminator bit are
 * read and written in place, and the three intervals go through the base 16-bit helpers. The
 * control groups are wrapper types built from the array, whose setters copy back only their own
 * offsets from the value's ToBytes result. The block round-trips through XML as one hex string.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Valnenix.System;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// Configuration of a digidlh.
    /// Block layout (16 bytes): FeatureControl (0), DataBundleControl (1), DigitalInputControl (2 and
    /// 3), AnalogueInputControl (4), DigitalOutputControl (5), AccessPointChannel (6), CANAddress (7),
    /// DataBundleDelay (8), CANTerminator (byte 9, bit 0), Analogue0Interval (10), Analogue1Interval
    /// (12), SupplyVoltageInterval (14), two bytes each.
    /// </summary>
    [Serializable]
    public class digidlhConfiguration : DeviceConfiguration, IXmlSerializable
    {
        /// <summary>
        /// Chains to the byte[] constructor with a zeroed maxSize array, then overwrites it through
        /// the inherited field, so a new block reads 255 in every byte setting.
        /// </summary>
        private digidlhConfiguration() : this(new byte[maxSize])
        {
            // A new block starts blank, with every byte 0xFF.
            for (int i = 0; i < maxSize; i++)
                data[i] = 0xFF;
        }

        internal digidlhConfiguration(byte[] data) : base(data)
        {
        }

        public FeatureControlH FeatureControl
        {
            get
            {
                return new FeatureControlH(ref data);
            }
            set
            {
                // Takes only index 0 of the value's bytes. Any other byte of the value is ignored,
                // so a FeatureControlH edited outside byte 0 changes nothing here.
                data[0] = value.ToBytes()[0];
            }
        }

        public DataBundleControlH DataBundleControl
        {
            get
            {
                return new DataBundleControlH(ref data);
            }
            set
            {
                data[1] = value.ToBytes()[1];
            }
        }

        public DigitalInputControl DigitalInputControl
        {
            get
            {
                return new DigitalInputControl(ref data);
            }
            set
            {
                // Copies indexes 2 and 3 of the value's bytes to the same offsets, so ToBytes must
                // return at least four bytes laid out like the block.
                Array.Copy(value.ToBytes(), 2, data, 2, 2);
            }
        }

        public AnalogueInputControl AnalogueInputControl
        {
            get
            {
                return new AnalogueInputControl(ref data);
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
                // Index 5 only, so ToBytes needs at least six bytes.
                data[5] = value.ToBytes()[5];
            }
        }

        public byte AccessPointChannel
        {
            get
            {
                return data[6];
            }
            set
            {
                data[6] = value;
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
            set
            {
                data[8] = value;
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
                // Bit 0 of byte 9 goes through the base helper; the other bits of that byte are
                // not named by any property here.
                SetBit(data, 9, 0, value);
            }
        }

        public UInt16 Analogue0Interval
        {
            get
            {
                return GetUInt16(data, 10);
            }
            set
            {
                // Offsets 10, 12 and 14 each take two bytes, so SupplyVoltageInterval ends on byte
                // 15, the last of the 16.
                SetUInt16(data, 10, value);
            }
        }

        public UInt16 Analogue1Interval
        {
            get
            {
                return GetUInt16(data, 12);
            }
            set
            {
                SetUInt16(data, 12, value);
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
            // Takes the decoded length as it is. Fewer than 16 bytes makes SupplyVoltageInterval,
            // and any setting past the end, throw IndexOutOfRangeException.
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
