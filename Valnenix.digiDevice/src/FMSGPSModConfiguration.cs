/*
 * Wraps the 73-byte FMSGPSMod configuration block kept in the base class's data array and exposes
 * its bytes as typed properties. Plain byte settings read and write their byte directly. The
 * braking and acceleration thresholds convert between decimal values and quarter units. The
 * bit-field views (FeatureControl, DataBundleControl, IdleTimes) are built on this same array, so
 * setting one of their properties changes this block. XML serialization stores the whole block as
 * a single hex string.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Valnenix.System;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// Configuration of an FMSGPSMod.
    /// Block layout (73 bytes): FeatureControl (0), DataBundleControl (1), GPSInterval (2),
    /// DataBundleDelay (3), InJourneyPollInterval (4), HighEngineLoadThreshold (5), BaudRate (6; 1 =
    /// 250 kbit/s, 2 = 500 kbit/s), CANTerminator (byte 7, bit 0), HeavyBrakingThreshold (8) and
    /// HeavyAccelerationThreshold (9) in quarters, IdleTimes (72, see IdleTimes).
    /// </summary>
    [Serializable]
    public class FMSGPSModConfiguration : DeviceConfiguration, IXmlSerializable
    {
        private FMSGPSModConfiguration() : this(new byte[maxSize])
        {
            // A new block starts blank, with every byte 0xFF.
            for (int i = 0; i < maxSize; i++)
                data[i] = 0xFF;
        }

        internal FMSGPSModConfiguration(byte[] data) : base(data)
        {
        }

        public FeatureControlFMSGPSMod FeatureControl
        {
            get
            {
                // Each get returns a new view over the same array, so FeatureControl.FMS = true
                // writes straight into byte 0.
                return new FeatureControlFMSGPSMod(ref data);
            }
        }

        public DataBundleControlFMSGPSMod DataBundleControl
        {
            get
            {
                return new DataBundleControlFMSGPSMod(ref data);
            }
            set
            {
                // Copies only byte 1 from the given view's array. Assigning a view taken from
                // another configuration brings over just its data bundle byte.
                data[1] = value.ToBytes()[1];
            }
        }

        public byte GPSInterval
        {
            get
            {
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

        public byte InJourneyPollInterval
        {
            get
            {
                return data[4];
            }
            set
            {
                data[4] = value;
            }
        }

        public byte HighEngineLoadThreshold
        {
            get
            {
                return data[5];
            }
            set
            {
                data[5] = value;
            }
        }

        public byte BaudRate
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

        public bool CANTerminator
        {
            get
            {
                return GetBit(data, 7, 0);
            }
            set
            {
                SetBit(data, 7, 0, value);
            }
        }

        public decimal HeavyBrakingThreshold
        {
            get
            {
                return data[8] / 4m;
            }
            set
            {
                // Stored in quarter units: 2.5 becomes byte 10 and reads back as 2.5. The cast
                // drops any remainder, so 2.6 also becomes 10. A value of 64 or more, or of -0.25
                // or less, throws OverflowException.
                data[8] = (byte)(value * 4);
            }
        }

        public decimal HeavyAccelerationThreshold
        {
            get
            {
                return data[9] / 4m;
            }
            set
            {
                // Uses the same quarter-unit encoding and overflow range as HeavyBrakingThreshold.
                data[9] = (byte)(value * 4);
            }
        }

        public IdleTimesFMSGPSMod IdleTimes
        {
            get
            {
                return new IdleTimesFMSGPSMod(ref data);
            }
            set
            {
                // Copies only byte 72 from the given view's array.
                data[72] = value.ToBytes()[72];
            }
        }

        #region IXmlSerializable Members

        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            // Replaces the whole array with the decoded hex. Views taken before this call still
            // point at the old array and no longer follow this configuration.
            data = ByteArray.FromHexString(reader.ReadElementContentAsString());
        }

        public void WriteXml(XmlWriter writer)
        {
            writer.WriteString(ByteArray.ToHexString(data));
        }

        #endregion

        internal static int maxSize = 73;
    }
}
