/*
 * Maps a two-byte digipostpro2 block onto a time zone byte and a daylight saving bit, and carries
 * the block through XML as one hex string.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Valnenix.System;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// Configuration of a digipostpro2.
    /// Block layout (2 bytes): TimeZone (0, half hours), DaylightSaving (byte 1, bit 0).
    /// </summary>
    [Serializable]
    public class digipostpro2Configuration : DeviceConfiguration, IXmlSerializable
    {
        private digipostpro2Configuration() : this(new byte[maxSize])
        {
            // A new block starts blank, with every byte 0xFF.
            for (int i = 0; i < maxSize; i++)
                data[i] = 0xFF;
        }

        internal digipostpro2Configuration(byte[] data) : base(data)
        {
        }

        public byte TimeZone
        {
            get
            {
                // A raw count of half hours with no scaling, so a stored 3 is an hour and a half;
                // a blank block reads 255.
                return data[0];
            }
            set
            {
                data[0] = value;
            }
        }

        public bool DaylightSaving
        {
            get
            {
                // Bit 0 of byte 1 goes through the base helper; the other seven bits of that byte
                // are not named here.
                return GetBit(data, 1, 0);
            }
            set
            {
                SetBit(data, 1, 0, value);
            }
        }

        #region IXmlSerializable Members

        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            // Keeps the decoded length, so a string of under two bytes makes DaylightSaving throw
            // IndexOutOfRangeException.
            data = ByteArray.FromHexString(reader.ReadElementContentAsString());
        }

        public void WriteXml(XmlWriter writer)
        {
            writer.WriteString(ByteArray.ToHexString(data));
        }

        #endregion

        internal static int maxSize = 2;
    }
}
