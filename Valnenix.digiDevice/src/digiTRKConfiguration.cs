using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Valnenix.System;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// Configuration of a digiTRK. Its page edits no field of the block, which is written back as it
    /// is. Block layout: 8 bytes, no named fields.
    /// </summary>
    [Serializable]
    public class digiTRKConfiguration : DeviceConfiguration, IXmlSerializable
    {
        private digiTRKConfiguration() : this(new byte[maxSize])
        {
            // A new block starts blank, with every byte 0xFF.
            for (int i = 0; i < maxSize; i++)
                data[i] = 0xFF;
        }

        internal digiTRKConfiguration(byte[] data) : base(data)
        {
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

        internal static int maxSize = 8;
    }
}
