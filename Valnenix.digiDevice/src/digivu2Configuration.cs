/*
 * Exposes a 40-byte configuration block as typed properties over the byte array it inherits. Each
 * property reads or writes a fixed byte, bit or slice of that array. Getters wrap the shared array
 * at an offset. Setters take another object's ToBytes output and copy back only that property's
 * bytes, at the same offsets, so the rest of the block stays as it was. The XML methods move the
 * whole block as one hex string.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Valnenix.System;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// Configuration of a digivu2, digivu3, digifobpro2 or digifobpro3, which download with a standard
    /// profile and three special profiles.
    /// Block layout (40 bytes): bytes 0 to 8 as OptionsConfiguration, and DaylightSaving (byte 7, bit 4),
    /// SinceLastDefault (10; 0 = all, 255 = 90 days), DownloadControl (11), DateRange (12 to 19),
    /// StandardDownloadProfile (20 to 24), SpecialDownloadProfile0 to 2 (25 to 29, 30 to 34, 35 to 39).
    /// </summary>
    [Serializable]
    public class digivu2Configuration : OptionsConfiguration, IXmlSerializable
    {
        /// <summary>
        /// Runs the base constructor with a zeroed 40-byte array first, then overwrites every byte
        /// with 0xFF, so a new block reads 255 at SinceLastDefault and at every other byte.
        /// </summary>
        private digivu2Configuration() : this(new byte[maxSize])
        {
            // A new block starts blank, with every byte 0xFF.
            for (int i = 0; i < maxSize; i++)
                data[i] = 0xFF;
        }

        internal digivu2Configuration(byte[] data) : base(data)
        {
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

        public SinceLastDefaults SinceLastDefault
        {
            get
            {
                // Any byte casts to the enum, including values that have no named member.
                return (SinceLastDefaults)data[10];
            }
            set
            {
                data[10] = (byte)value;
            }
        }

        public DownloadControl DownloadControl
        {
            get
            {
                return new DownloadControl(ref data);
            }
            set
            {
                // Only byte 11 is taken, so value.ToBytes() must use the same layout and be at
                // least 12 bytes long; a null value throws before anything is written.
                data[11] = value.ToBytes()[11];
            }
        }

        public DateRange DateRange
        {
            get
            {
                return new DateRange(ref data, 12);
            }
            set
            {
                // Copies bytes 12 to 19 of the other block into the same positions; a source
                // shorter than 20 bytes makes Array.Copy throw, and then nothing changes.
                Array.Copy(value.ToBytes(), 12, data, 12, 8);
            }
        }

        public StandardDownloadProfile StandardDownloadProfile
        {
            get
            {
                return new StandardDownloadProfile(ref data, 20);
            }
            set
            {
                Array.Copy(value.ToBytes(), 20, data, 20, 5);
            }
        }

        public SpecialDownloadProfile SpecialDownloadProfile0
        {
            get
            {
                return new SpecialDownloadProfile(ref data, 25);
            }
            set
            {
                // Each special profile has its own five bytes, at 25, 30 or 35, so setting one
                // leaves the other two as they were.
                Array.Copy(value.ToBytes(), 25, data, 25, 5);
            }
        }

        public SpecialDownloadProfile SpecialDownloadProfile1
        {
            get
            {
                return new SpecialDownloadProfile(ref data, 30);
            }
            set
            {
                Array.Copy(value.ToBytes(), 30, data, 30, 5);
            }
        }

        public SpecialDownloadProfile SpecialDownloadProfile2
        {
            get
            {
                return new SpecialDownloadProfile(ref data, 35);
            }
            set
            {
                Array.Copy(value.ToBytes(), 35, data, 35, 5);
            }
        }

        #region IXmlSerializable Members

        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            // Replaces the whole block with the bytes of the element's hex text, the form that
            // WriteXml writes.
            data = ByteArray.FromHexString(reader.ReadElementContentAsString());
        }

        public void WriteXml(XmlWriter writer)
        {
            writer.WriteString(ByteArray.ToHexString(data));
        }

        #endregion

        internal static int maxSize = 40;
    }
}
