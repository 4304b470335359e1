/*
 * Exposes a 73-byte digidleex configuration block as typed properties, each reading and writing
 * fixed offsets in the inherited data array. Plain settings map straight to one byte, and the
 * thresholds take two bytes through the base helpers. The control groups are wrapper objects built
 * from the array; their setters copy back only that group's bytes from the value's ToBytes result.
 * The whole block round-trips through XML as one hex string: WriteXml emits it and ReadXml
 * replaces the array with the decoded bytes.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Valnenix.System;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// Configuration of a digidleex.
    /// Block layout (73 bytes): FeatureControl (0 and 1), DataBundleControl (2), SensorControl (3),
    /// FMSControl (4), IdleTimeBeforeSleep (5), WakeFromSleepInterval (6), CANAddress (7),
    /// TaskPollInterval (8), DataBundleThreshold (9), DataBundleDelay (10), DDSPollInterval (11),
    /// Analogue0Interval (12), Analogue1Interval (13), Analogue0SamplingInterval (14),
    /// Analogue1SamplingInterval (15), AccelerometerSamplingInterval (16), InJourneyPollInterval (17),
    /// HighEngineLoadThreshold (18), ClockSource (19), RegistrationSource (20), TachographModeSource (21),
    /// TachographDownloadSource (22), DriverDecisionSupportSource (23), AuxiliaryButtonFunction (24),
    /// Analogue0ThresholdLow (25), Analogue0ThresholdHigh (27), Analogue1ThresholdLow (29),
    /// Analogue1ThresholdHigh (31), AccelerometerThreshold (33), two bytes each, FMSBaudRate (35, four
    /// bytes, bit/s), HeavyBrakingThreshold (39) and HeavyAccelerationThreshold (40) in quarters,
    /// IdleTimes (72, see IdleTimes).
    /// </summary>
    [Serializable]
    public class digiDLeexConfiguration : DeviceConfiguration, IXmlSerializable
    {
        /// <summary>
        /// Chains to the byte[] constructor with a new zeroed array of maxSize (73) bytes, then the
        /// loop overwrites the inherited data. If ReadXml runs, it replaces the array wholesale, so
        /// this fill survives only in blocks not read from XML.
        /// </summary>
        private digiDLeexConfiguration() : this(new byte[maxSize])
        {
            // A new block starts blank, with every byte 0xFF.
            for (int i = 0; i < maxSize; i++)
                data[i] = 0xFF;
        }

        /// <summary>
        /// Takes the device's block as given, with no length check here, so every offset up to 72
        /// needs an array of at least 73 bytes.
        /// </summary>
        internal digiDLeexConfiguration(byte[] data) : base(data)
        {
        }

        public FeatureControlEX FeatureControl
        {
            get
            {
                return new FeatureControlEX(ref data);
            }
            set
            {
                // Copies indexes 0 and 1 of value.ToBytes() to the same offsets, so ToBytes must
                // lay its bytes out like the whole block; its other bytes are ignored.
                Array.Copy(value.ToBytes(), 0, data, 0, 2);
            }
        }

        public DataBundleControlEX DataBundleControl
        {
            get
            {
                return new DataBundleControlEX(ref data);
            }
            set
            {
                // Only index 2 of the value's bytes is taken. A ToBytes result shorter than 3
                // bytes throws IndexOutOfRangeException, and any change the value holds elsewhere
                // is dropped.
                data[2] = value.ToBytes()[2];
            }
        }

        public SensorControl SensorControl
        {
            get
            {
                return new SensorControl(ref data);
            }
            set
            {
                // Same pattern as DataBundleControl, taking only index 3 of the value's bytes.
                data[3] = value.ToBytes()[3];
            }
        }

        public FMSControl FMSControl
        {
            get
            {
                return new FMSControl(ref data);
            }
            set
            {
                data[4] = value.ToBytes()[4];
            }
        }

        /// <summary>
        /// The byte settings from here to offset 18 are raw values with no scaling, and a blank
        /// block reads 255 for each.
        /// </summary>
        public byte IdleTimeBeforeSleep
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

        public byte WakeFromSleepInterval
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

        public byte CANAddress
        {
            get
            {
                return data[7];
            }
            set
            {
                data[7] = value;
            }
        }

        public byte TaskPollInterval
        {
            get
            {
                return data[8];
            }
            set
            {
                data[8] = value;
            }
        }

        public byte DataBundleThreshold
        {
            get
            {
                return data[9];
            }
            set
            {
                data[9] = value;
            }
        }

        public byte DataBundleDelay
        {
            get
            {
                return data[10];
            }
            set
            {
                data[10] = value;
            }
        }

        public byte DDSPollInterval
        {
            get
            {
                return data[11];
            }
            set
            {
                data[11] = value;
            }
        }

        public byte Analogue0Interval
        {
            get
            {
                return data[12];
            }
            set
            {
                data[12] = value;
            }
        }

        public byte Analogue1Interval
        {
            get
            {
                return data[13];
            }
            set
            {
                data[13] = value;
            }
        }

        public byte Analogue0SamplingInterval
        {
            get
            {
                return data[14];
            }
            set
            {
                data[14] = value;
            }
        }

        public byte Analogue1SamplingInterval
        {
            get
            {
                return data[15];
            }
            set
            {
                data[15] = value;
            }
        }

        public byte AccelerometerSamplingInterval
        {
            get
            {
                return data[16];
            }
            set
            {
                data[16] = value;
            }
        }

        public byte InJourneyPollInterval
        {
            get
            {
                return data[17];
            }
            set
            {
                data[17] = value;
            }
        }

        public byte HighEngineLoadThreshold
        {
            get
            {
                return data[18];
            }
            set
            {
                data[18] = value;
            }
        }

        public ClockSource ClockSource
        {
            get
            {
                // The cast does not check the value against the enum's members, so a blank block
                // yields (ClockSource)255 whether or not that member exists. The same holds for
                // offsets 20 to 24.
                return (ClockSource)data[19];
            }
            set
            {
                data[19] = (byte)value;
            }
        }

        public RegistrationSource RegistrationSource
        {
            get
            {
                return (RegistrationSource)data[20];
            }
            set
            {
                data[20] = (byte)value;
            }
        }

        public TachographSource TachographModeSource
        {
            get
            {
                return (TachographSource)data[21];
            }
            set
            {
                data[21] = (byte)value;
            }
        }

        public TachographSource TachographDownloadSource
        {
            get
            {
                return (TachographSource)data[22];
            }
            set
            {
                data[22] = (byte)value;
            }
        }

        public TachographSource DriverDecisionSupportSource
        {
            get
            {
                return (TachographSource)data[23];
            }
            set
            {
                data[23] = (byte)value;
            }
        }

        public AuxiliaryButtonFunction AuxiliaryButtonFunction
        {
            get
            {
                return (AuxiliaryButtonFunction)data[24];
            }
            set
            {
                data[24] = (byte)value;
            }
        }

        public ushort Analogue0ThresholdLow
        {
            get
            {
                // Each threshold spans two bytes, so these five settings fill offsets 25 to 34 and
                // leave 35 free for FMSBaudRate. The byte order is the base helper's.
                return GetUInt16(data, 25);
            }
            set
            {
                SetUInt16(data, 25, value);
            }
        }

        public ushort Analogue0ThresholdHigh
        {
            get
            {
                return GetUInt16(data, 27);
            }
            set
            {
                SetUInt16(data, 27, value);
            }
        }

        public ushort Analogue1ThresholdLow
        {
            get
            {
                return GetUInt16(data, 29);
            }
            set
            {
                SetUInt16(data, 29, value);
            }
        }

        public ushort Analogue1ThresholdHigh
        {
            get
            {
                return GetUInt16(data, 31);
            }
            set
            {
                SetUInt16(data, 31, value);
            }
        }

        public ushort AccelerometerThreshold
        {
            get
            {
                return GetUInt16(data, 33);
            }
            set
            {
                SetUInt16(data, 33, value);
            }
        }

        public UInt32 FMSBaudRate
        {
            get
            {
                return ByteArray.ToUInt32(data, 35, 4);
            }
            set
            {
                // Writes the most significant byte first: 250000 (0x0003D090) becomes 00 03 D0 90
                // at offsets 35 to 38. For a round trip, ByteArray.ToUInt32 must read the same
                // order.
                Array.Copy(new byte[] { (byte)(value >> 24), (byte)(value >> 16), (byte)(value >> 8), (byte)value }, 0, data, 35, 4);
            }
        }

        public decimal HeavyBrakingThreshold
        {
            get
            {
                // The stored byte counts quarters, so a raw 10 reads back as 2.5.
                return data[39] / 4m;
            }
            set
            {
                // The decimal-to-byte conversion truncates toward zero. It throws
                // OverflowException when the truncated product falls outside 0 to 255. For
                // example, 2.3 becomes 9.2, is stored as 9 and reads back as 2.25, while any value
                // of 64 or more throws.
                data[39] = (byte)(value * 4);
            }
        }

        public decimal HeavyAccelerationThreshold
        {
            get
            {
                return data[40] / 4m;
            }
            set
            {
                // Same quarter scale and conversion rules as HeavyBrakingThreshold, at offset 40.
                data[40] = (byte)(value * 4);
            }
        }

        /// <summary>
        /// No accessor here reads or writes offsets 41 to 71; those bytes are carried only through
        /// the hex string.
        /// </summary>
        public IdleTimesEX IdleTimes
        {
            get
            {
                return new IdleTimesEX(ref data);
            }
            set
            {
                // Takes index 72 of the value's bytes, so IdleTimesEX.ToBytes must return at least
                // 73 bytes. This is the last byte of the block and the reason maxSize is 73.
                data[72] = value.ToBytes()[72];
            }
        }

        #region IXmlSerializable Members

        public XmlSchema GetSchema()
        {
            // Returning null is the usual IXmlSerializable answer; no schema is described.
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            // Reads the element's text and moves past its end, then replaces data with the decoded
            // bytes at whatever length the text gives. An accessor whose offset lies past that
            // length throws IndexOutOfRangeException.
            data = ByteArray.FromHexString(reader.ReadElementContentAsString());
        }

        public void WriteXml(XmlWriter writer)
        {
            // Writes only the hex text. The serializer supplies the surrounding element, which
            // ReadXml consumes through ReadElementContentAsString.
            writer.WriteString(ByteArray.ToHexString(data));
        }

        #endregion

        /// <summary>
        /// A static writable field, not a constant, read by the parameterless constructor for a new
        /// block's length. It must stay above the highest offset used, 72.
        /// </summary>
        internal static int maxSize = 73;
    }
}
