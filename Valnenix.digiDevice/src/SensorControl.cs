/*
 * Gives named on or off access to the sensor bits of a block it shares with its creator, reading
 * and writing byte 3 in place through the DeviceConfiguration bit helpers. Nothing is copied, so
 * edits show up for any other holder of the array, and ToBytes hands that same array back.
 */
using System;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// The sensors a digidleex monitors: byte 3 of its block. Switch0 to Switch3 (bits 0 to 3),
    /// Analogue0, Analogue1, Accelerometer (bit 6).
    /// </summary>
    public class SensorControl
    {
        /// <summary>
        /// Refers to the caller's array; ref only passes the reference, so a caller that later
        /// points its variable at a new array leaves this view on the old one.
        /// </summary>
        private byte[] data;

        /// <summary>
        /// The array needs at least four bytes, since every accessor passes index 3.
        /// </summary>
        internal SensorControl(ref byte[] data)
        {
            this.data = data;
        }

        public bool Switch0
        {
            get
            {
                return DeviceConfiguration.GetBit(data, 3, 0);
            }
            set
            {
                DeviceConfiguration.SetBit(data, 3, 0, value);
            }
        }

        public bool Switch1
        {
            get
            {
                return DeviceConfiguration.GetBit(data, 3, 1);
            }
            set
            {
                DeviceConfiguration.SetBit(data, 3, 1, value);
            }
        }

        public bool Switch2
        {
            get
            {
                return DeviceConfiguration.GetBit(data, 3, 2);
            }
            set
            {
                DeviceConfiguration.SetBit(data, 3, 2, value);
            }
        }

        public bool Switch3
        {
            get
            {
                return DeviceConfiguration.GetBit(data, 3, 3);
            }
            set
            {
                DeviceConfiguration.SetBit(data, 3, 3, value);
            }
        }

        public bool Analogue0
        {
            get
            {
                return DeviceConfiguration.GetBit(data, 3, 4);
            }
            set
            {
                DeviceConfiguration.SetBit(data, 3, 4, value);
            }
        }

        public bool Analogue1
        {
            get
            {
                return DeviceConfiguration.GetBit(data, 3, 5);
            }
            set
            {
                DeviceConfiguration.SetBit(data, 3, 5, value);
            }
        }

        /// <summary>
        /// No property here touches bit 7. Per the layout, Switch0 and Accelerometer on with the
        /// rest off makes byte 3 equal 1 + 64 = 0x41.
        /// </summary>
        public bool Accelerometer
        {
            get
            {
                return DeviceConfiguration.GetBit(data, 3, 6);
            }
            set
            {
                DeviceConfiguration.SetBit(data, 3, 6, value);
            }
        }

        internal byte[] ToBytes()
        {
            // The same array the view was made on, so changes show up in it.
            return data;
        }
    }
}
