/*
 * Maps a three-byte digifob block onto a raw time zone byte, one flag bit and an enum byte, and
 * carries the block through XML as a hex string.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Valnenix.System;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// Configuration of a digifob card reader.
    /// Block layout (3 bytes): TimeZone (0, half hours), POAIsBreak (byte 1, bit 0), AnalysisIncludes
    /// (2).
    /// </summary>
    [Serializable]
    public class digifobConfiguration : DeviceConfiguration, IXmlSerializable
    {
        private digifobConfiguration() : this(new byte[maxSize])
        {
            // A new block starts blank, with every byte 0xFF.
            for (int i = 0; i < maxSize; i++)
                data[i] = 0xFF;
        }

        internal digifobConfiguration(byte[] data) : base(data)
        {
        }

        public byte TimeZone
        {
            get
            {
                // A raw count of half hours with no scaling, so a stored 2 is one hour; a blank
                // block reads 255.
                return data[0];
            }
            set
            {
                data[0] = value;
            }
        }

        public bool POAIsBreak
        {
            get
            {
                return GetBit(data, 1, 0);
            }
            set
            {
                SetBit(data, 1, 0, value);
            }
        }

        public AnalysisIncludes AnalysisIncludes
        {
            get
            {
                // The cast does not check the enum's members, so a blank block yields
                // (AnalysisIncludes)255 whether or not that member is defined.
                return (AnalysisIncludes)data[2];
            }
            set
            {
                data[2] = (byte)value;
            }
        }

        #region IXmlSerializable Members

        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            data = ByteArray.FromHexString(reader.ReadElementContentAsString());
        }

        public void WriteXml(XmlWriter writer)
        {
            writer.WriteString(ByteArray.ToHexString(data));
        }

        #endregion

        /// <summary>
        /// Static and writable. The parameterless constructor uses it for the block length, and
        /// AnalysisIncludes at index 2 needs at least 3.
        /// </summary>
        internal static int maxSize = 3;
    }
}
