/*
 * Presents the first two bytes of a digidleex configuration block as named boolean switches. Each
 * getter and setter reads or writes one bit through DeviceConfiguration.GetBit and SetBit. The
 * class holds the caller's array itself rather than a copy, so setting a switch changes the owning
 * configuration at once, and ToBytes hands back that same array.
 */
using System;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// Feature switches of a digidleex: bytes 0 and 1 of its block. Byte 0: CANC (bit 0), FMS, Kline,
    /// D8, GPS, Sensor, Bluetooth, Button (bit 7); byte 1: Tachograph (bit 0), Authentication,
    /// Download, Upload (bit 3).
    /// </summary>
    public class FeatureControlEX
    {
        /// <summary>
        /// Shared with the owning configuration. If that configuration later replaces its array,
        /// this view stays on the old one.
        /// </summary>
        private byte[] data;

        /// <summary>
        /// ref only passes the caller's variable. The view keeps the array that variable referred
        /// to at construction, not the variable itself.
        /// </summary>
        internal FeatureControlEX(ref byte[] data)
        {
            this.data = data;
        }

        public bool CANC
        {
            get
            {
                // GetBit's arguments are the array, the byte index and the bit index within that
                // byte.
                return DeviceConfiguration.GetBit(data, 0, 0);
            }
            set
            {
                DeviceConfiguration.SetBit(data, 0, 0, value);
            }
        }

        public bool FMS
        {
            get
            {
                return DeviceConfiguration.GetBit(data, 0, 1);
            }
            set
            {
                DeviceConfiguration.SetBit(data, 0, 1, value);
            }
        }

        public bool Kline
        {
            get
            {
                return DeviceConfiguration.GetBit(data, 0, 2);
            }
            set
            {
                DeviceConfiguration.SetBit(data, 0, 2, value);
            }
        }

        public bool D8
        {
            get
            {
                return DeviceConfiguration.GetBit(data, 0, 3);
            }
            set
            {
                DeviceConfiguration.SetBit(data, 0, 3, value);
            }
        }

        public bool GPS
        {
            get
            {
                return DeviceConfiguration.GetBit(data, 0, 4);
            }
            set
            {
                DeviceConfiguration.SetBit(data, 0, 4, value);
            }
        }

        public bool Sensor
        {
            get
            {
                return DeviceConfiguration.GetBit(data, 0, 5);
            }
            set
            {
                DeviceConfiguration.SetBit(data, 0, 5, value);
            }
        }

        public bool Bluetooth
        {
            get
            {
                return DeviceConfiguration.GetBit(data, 0, 6);
            }
            set
            {
                DeviceConfiguration.SetBit(data, 0, 6, value);
            }
        }

        public bool Button
        {
            get
            {
                return DeviceConfiguration.GetBit(data, 0, 7);
            }
            set
            {
                DeviceConfiguration.SetBit(data, 0, 7, value);
            }
        }

        /// <summary>
        /// Bit numbering starts again at 0 in byte 1, so Tachograph, the ninth switch, is bit 0 of
        /// byte 1.
        /// </summary>
        public bool Tachograph
        {
            get
            {
                return DeviceConfiguration.GetBit(data, 1, 0);
            }
            set
            {
                DeviceConfiguration.SetBit(data, 1, 0, value);
            }
        }

        public bool Authentication
        {
            get
            {
                return DeviceConfiguration.GetBit(data, 1, 1);
            }
            set
            {
                DeviceConfiguration.SetBit(data, 1, 1, value);
            }
        }

        public bool Download
        {
            get
            {
                return DeviceConfiguration.GetBit(data, 1, 2);
            }
            set
            {
                DeviceConfiguration.SetBit(data, 1, 2, value);
            }
        }

        /// <summary>
        /// Bit 3 of byte 1 is the last switch here, and bits 4 to 7 of byte 1 have no property.
        /// </summary>
        public bool Upload
        {
            get
            {
                return DeviceConfiguration.GetBit(data, 1, 3);
            }
            set
            {
                DeviceConfiguration.SetBit(data, 1, 3, value);
            }
        }

        internal byte[] ToBytes()
        {
            // The same array the view was made on, so changes show up in it.
            return data;
        }
    }
}
