using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Valnenix.System;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// Configuration of a digivu or digifobpro, which download the vehicle unit with the latest, custom,
    /// all and special choices.
    /// Block layout (12 bytes): bytes 0 to 8 as OptionsConfiguration, and EnableSpecial (byte 7, bit 3),
    /// DaylightSaving (byte 7, bit 4), ShowOptions (9), SinceLastDefault (10; 255 = all, 0 = 90 days).
    /// </summary>
    [Serializable]
    public class digivuConfiguration : OptionsConfiguration, IXmlSerializable
    {
        private digivuConfiguration() : this(new byte[maxSize])
        {
            // A new block starts blank, with every byte 0xFF.
            for (int i = 0; i < maxSize; i++)
                data[i] = 0xFF;
        }

        internal digivuConfiguration(byte[] data) : base(data)
        {
        }

        public Bit EnableSpecial
        {
            get
            {
                return GetBit(data, 7, 3);
            }
            set
            {
                SetBit(data, 7, 3, value);
            }
        }

        public Bit DaylightSaving
        {
            get
            {
                return GetBit(data, 7, 4);
            }
            set
            {
                SetBit(data, 7, 4, value);
            }
        }

        public ShowOptions ShowOptions
        {
            get
            {
                return (ShowOptions)data[9];
            }
            set
            {
                data[9] = (byte)value;
            }
        }

        public SinceLastDefault SinceLastDefault
        {
            get
            {
                return (SinceLastDefault)data[10];
            }
            set
            {
                data[10] = (byte)value;
            }
        }

        #region IXmlSerializable Members

        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            // Replaces the whole block with what the hex text decodes to, the inverse of WriteXml.
            data = ByteArray.FromHexString(reader.ReadElementContentAsString());
        }

        public void WriteXml(XmlWriter writer)
        {
            // Writes the block as a single hex text value inside the element that the serializer
            // opens.
            writer.WriteString(ByteArray.ToHexString(data));
        }

        #endregion

        internal static int maxSize = 12;
    }
}
