/*
 * Holds a digipostpro configuration as a byte block whose field access comes from
 * OptionsConfiguration. This class adds only construction and an XML round trip of the whole block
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
    /// Configuration of a digipostpro.
    /// Block layout (9 bytes): as OptionsConfiguration.
    /// </summary>
    [Serializable]
    public class digipostproConfiguration : OptionsConfiguration, IXmlSerializable
    {
        private digipostproConfiguration() : this(new byte[maxSize])
        {
            // A new block starts blank, with every byte 0xFF.
            for (int i = 0; i < maxSize; i++)
                data[i] = 0xFF;
        }

        internal digipostproConfiguration(byte[] data) : base(data)
        {
        }

        #region IXmlSerializable Members

        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            // Swaps in the decoded array, so the block length comes from the XML text, not
            // maxSize; WriteXml emits the matching hex string.
            data = ByteArray.FromHexString(reader.ReadElementContentAsString());
        }

        public void WriteXml(XmlWriter writer)
        {
            writer.WriteString(ByteArray.ToHexString(data));
        }

        #endregion

        internal static int maxSize = 9;
    }
}
