using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Valnenix.System;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// The configuration block of a device type with no configuration fields of its own (TagMod,
    /// KlineMod, CBMod, digicard2, digicard4, DriverKeyReader, DigiTAG); it is kept and written back
    /// as it is.
    /// </summary>
    [Serializable]
    public class GenericConfiguration : DeviceConfiguration, IXmlSerializable
    {
        private GenericConfiguration() : this(new byte[maxSize])
        {
            // A new block starts blank, with every byte 0xFF.
            for (int i = 0; i < maxSize; i++)
                data[i] = 0xFF;
        }

        internal GenericConfiguration(byte[] data) : base(data)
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

        internal static int maxSize = 0;
    }
}
