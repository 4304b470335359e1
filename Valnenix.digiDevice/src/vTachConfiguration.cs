/*
 * Exposes a 4-byte vTach configuration block as typed properties over the byte array it inherits.
 * Byte 0 holds five on/off flags, each read and written one bit at a time, so changing one flag
 * leaves the other bits of that byte as they were. Bytes 2 and 3 are plain numbers. The XML
 * methods read and write the whole block as one hex string.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Valnenix.System;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// Configuration of a vTach.
    /// Block layout (4 bytes): flags (0: EnableModem bit 0, UseIgnition bit 1, DeepSleep bit 2,
    /// IgnitionOnSetsOtherWork bit 3, IgnitionOffSetsBreakRest bit 4), DataBundleControl (1),
    /// GPSInterval (2), DataBundleDelay (3).
    /// </summary>
    [Serializable]
    public class vTachConfiguration : DeviceConfiguration, IXmlSerializable
    {
        /// <summary>
        /// After the base constructor gets a zeroed array, every byte is set to 0xFF, so a new
        /// block has all five flag bits set and reads 255 for GPSInterval and DataBundleDelay.
        /// </summary>
        private vTachConfiguration() : this(new byte[maxSize])
        {
            // A new block starts blank, with every byte 0xFF.
            for (int i = 0; i < maxSize; i++)
                data[i] = 0xFF;
        }

        internal vTachConfiguration(byte[] data) : base(data)
        {
        }

        public Bit EnableModem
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

        public Bit UseIgnition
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

        public Bit DeepSleep
        {
            get
            {
                return GetBit(data, 0, 2);
            }
            set
            {
                SetBit(data, 0, 2, value);
            }
        }

        public Bit IgnitionOnSetsOtherWork
        {
            get
            {
                return GetBit(data, 0, 3);
            }
            set
            {
                SetBit(data, 0, 3, value);
            }
        }

        public Bit IgnitionOffSetsBreakRest
        {
            get
            {
                return GetBit(data, 0, 4);
            }
            set
            {
                SetBit(data, 0, 4, value);
            }
        }

        /// <summary>
        /// Unlike the other properties, this one has no setter; the object is built from the data
        /// field each time the property is read.
        /// </summary>
        public DataBundleControlvTach DataBundleControl
        {
            get
            {
                return new DataBundleControlvTach(ref data);
            }
        }

        public byte GPSInterval
        {
            get
            {
                // A raw byte, 0 to 255, with no range check or unit conversion here.
                return data[2];
            }
            set
            {
                data[2] = value;
            }
        }

        public byte DataBundleDelay
        {
            get
            {
                return data[3];
            }
            set
            {
                data[3] = value;
            }
        }

        #region IXmlSerializable Members

        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            // The block becomes whatever bytes the hex text holds, replacing the array rather than
            // copying into it.
            data = ByteArray.FromHexString(reader.ReadElementContentAsString());
        }

        public void WriteXml(XmlWriter writer)
        {
            writer.WriteString(ByteArray.ToHexString(data));
        }

        #endregion

        internal static int maxSize = 4;
    }
}
