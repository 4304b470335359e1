using System;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// What an FMSGPSMod logs: byte 1 of its block. FMS (bit 0), GPS, FMSJourney (bit 2).
    /// </summary>
    public class DataBundleControlFMSGPSMod
    {
        private byte[] data;

        internal DataBundleControlFMSGPSMod(ref byte[] data)
        {
            this.data = data;
        }

        public bool FMS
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

        public bool GPS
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

        public bool FMSJourney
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

        internal byte[] ToBytes()
        {
            // The same array the view was made on, so changes show up in it.
            return data;
        }
    }
}
