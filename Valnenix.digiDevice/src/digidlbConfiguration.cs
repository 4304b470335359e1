/*
 * Holds a digidlb configuration as a raw byte block kept in the data array inherited from
 * DeviceConfiguration. The flag, CAN address and baud rate properties are typed views that read
 * and write fixed positions of that shared array through GetBit/SetBit and GetUInt16/SetUInt16.
 * XML serialization writes the whole block as one hex string and reads it back by replacing the
 * array, so after ReadXml every property reflects the loaded bytes.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml;
using Valnenix.System.Tasks;
using Valnenix.System;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// Configuration of a digidlb.
    /// Block layout (8 bytes): flags (0: UseCANTachographSource bit 0, WrappedCommand bit 1, true =
    /// UDP), CANAddress (1), BaudRate (2, two bytes, 16 MHz divisor, 65535 = default).
    /// </summary>
    [Serializable]
    public class digidlbConfiguration : DeviceConfiguration, IXmlSerializable
    {
		/// <summary>
		/// Fills the new maxSize buffer with 0xFF, so both flags read true and BaudRate reads
		/// 65535, the default.
		/// </summary>
		private digidlbConfiguration() : this(new byte[maxSize])
		{
			for (int i = 0; i < maxSize; i++)
				data[i] = 0xFF;
		}

		internal digidlbConfiguration(byte[] data) : base(data)
		{
		}

        public bool UseCANTachographSource
        {
            get
            {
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

        public byte CANAddress
        {
            get
            {
                return data[1];
            }
            set
            {
                data[1] = value;
            }
        }

        public ushort BaudRate
        {
            get
            {
                return GetUInt16(data, 2);
            }
            set
            {
                SetUInt16(data, 2, value);
            }
        }

        #region IXmlSerializable Members

        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            // The array is replaced wholesale, so its length follows the hex text rather than
            // maxSize.
            data = ByteArray.FromHexString(reader.ReadElementContentAsString());
        }

        public void WriteXml(XmlWriter writer)
        {
            writer.WriteString(ByteArray.ToHexString(data));
        }

        #endregion

        internal static int maxSize = 8;
	}
}
