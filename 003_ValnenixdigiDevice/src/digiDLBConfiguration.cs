using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml;
using Valnenix.System.Tasks;
using Valnenix.System;

namespace Valnenix.digiDevice
{
    [Serializable]
    public class digiDLBConfiguration : DeviceConfiguration, IXmlSerializable
    {
		private digiDLBConfiguration() : this(new byte[maxSize])
		{
			// The new block starts with every byte set to 0xFF, the blank value, rather than zero;
			// the constructor chain has already sized it to maxSize.
			for (int i = 0; i < maxSize; i++)
				data[i] = 0xFF;
		}

		internal digiDLBConfiguration(byte[] data) : base(data)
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

        private static int maxSize = 8;
	}
}
