/*
 * Exposes a device settings block as typed properties that read and write the base class's data
 * array in place, so each setter changes the block itself rather than a copy. Enum-valued bytes
 * are cast straight to and from their byte. The three flags in byte 7 go through the base class
 * bit helpers. Mass storage control is built from the same array.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Valnenix.System;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// The settings shared by the download devices and digipostpro, read by name on the options and
    /// file storage pages.
    /// Block layout, bytes 0 to 8: CurrentLanguage (0), TimeZone (1, half hours), PowerSave (2),
    /// DownloadSpeed (3), ExtendedOptions (4), MassStorageControl (5), NamingConvention (6), flags (7:
    /// EnablePrinter bit 0, EnableModem bit 1, PrepareForStoneridgeSmart2 bit 2), AutoDeleteMode (8).
    /// </summary>
    [Serializable]
    public abstract class OptionsConfiguration : DeviceConfiguration
    {
        /// <summary>
        /// Subclasses supply the block; the accessors index up to byte 8, so it must hold at least
        /// nine bytes or they throw.
        /// </summary>
        protected OptionsConfiguration(byte[] data) : base(data)
        {
        }

        public byte CurrentLanguage
        {
            get
            {
                return data[0];
            }
            set
            {
                data[0] = value;
            }
        }

        public byte TimeZone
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

        public byte PowerSave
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

        /// <summary>
        /// The cast does no range check, so a byte that matches no named member comes back as that
        /// bare number.
        /// </summary>
        public DownloadSpeed DownloadSpeed
        {
            get
            {
                return (DownloadSpeed)data[3];
            }
            set
            {
                data[3] = (byte)value;
            }
        }

        public ExtendedOptions ExtendedOptions
        {
            get
            {
                return (ExtendedOptions)data[4];
            }
            set
            {
                data[4] = (byte)value;
            }
        }

        public MassStorageControl MassStorageControl
        {
            get
            {
                // Builds the control from the whole block array, passed by reference, not from a
                // copy of byte 5.
                return new MassStorageControl(ref data);
            }
            set
            {
                // Only byte 5 of the array the value returns is copied, so that array must be at
                // least six bytes long; its other bytes are ignored.
                data[5] = value.ToBytes()[5];
            }
        }

        public NamingConvention NamingConvention
        {
            get
            {
                return (NamingConvention)data[6];
            }
            set
            {
                data[6] = (byte)value;
            }
        }

        /// <summary>
        /// Printer, modem and the Stoneridge flag share byte 7 and are told apart only by the bit
        /// index passed to the base class helpers; per the layout, printer and modem on with the
        /// Stoneridge flag off makes the byte 0x03.
        /// </summary>
        public Bit EnablePrinter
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

        public Bit EnableModem
        {
            get
            {
                return GetBit(data, 7, 1);
            }
            set
            {
                SetBit(data, 7, 1, value);
            }
        }

        public bool PrepareForStoneridgeSmart2
        {
            get
            {
                return GetBit(data, 7, 2);
            }
            set
            {
                SetBit(data, 7, 2, value);
            }
        }

        public AutoDeleteMode AutoDeleteMode
        {
            get
            {
                return (AutoDeleteMode)data[8];
            }
            set
            {
                data[8] = (byte)value;
            }
        }
    }
}
