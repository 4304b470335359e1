/*
 * Exposes five logging flags as bit views over byte 2 of a shared configuration array, reading and
 * writing through DeviceConfiguration.GetBit and SetBit. Nothing is copied: every setter changes
 * the caller's array at once, and ToBytes hands back that same array.
 */
using System;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// What a digidleex logs: byte 2 of its block. GPS (bit 0), TachographMode, DriverDecisionData,
    /// FMS, Sensor (bit 4).
    /// </summary>
    public class DataBundleControlEX
    {
        /// <summary>
        /// Shared with the creator. It must be at least three bytes long, or every accessor throws
        /// IndexOutOfRangeException.
        /// </summary>
        private byte[] data;

        /// <summary>
        /// The ref parameter is only read. Later reassigning the caller's variable to another array
        /// is not seen here.
        /// </summary>
        internal DataBundleControlEX(ref byte[] data)
        {
            this.data = data;
        }

        public bool GPS
        {
            get
            {
                return DeviceConfiguration.GetBit(data, 2, 0);
            }
            set
            {
                // Only bit 0 changes: setting GPS on byte 0x1A gives 0x1B, and the other flags are
                // untouched.
                DeviceConfiguration.SetBit(data, 2, 0, value);
            }
        }

        public bool TachographMode
        {
            get
            {
                return DeviceConfiguration.GetBit(data, 2, 1);
            }
            set
            {
                DeviceConfiguration.SetBit(data, 2, 1, value);
            }
        }

        public bool DriverDecisionData
        {
            get
            {
                return DeviceConfiguration.GetBit(data, 2, 2);
            }
            set
            {
                DeviceConfiguration.SetBit(data, 2, 2, value);
            }
        }

        public bool FMS
        {
            get
            {
                return DeviceConfiguration.GetBit(data, 2, 3);
            }
            set
            {
                DeviceConfiguration.SetBit(data, 2, 3, value);
            }
        }

        public bool Sensor
        {
            get
            {
                return DeviceConfiguration.GetBit(data, 2, 4);
            }
            set
            {
                DeviceConfiguration.SetBit(data, 2, 4, value);
            }
        }

        internal byte[] ToBytes()
        {
            // The same array the view was made on, so changes show up in it.
            return data;
        }
    }
}
