using System;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// Feature switches of an FMSGPSMod: byte 0 of its block. FMS (bit 0), GPS (bit 1).
    /// </summary>
    public class FeatureControlFMSGPSMod
    {
        private byte[] data;

        internal FeatureControlFMSGPSMod(ref byte[] data)
        {
            this.data = data;
        }

        public bool FMS
        {
            get
            {
                return DeviceConfiguration.GetBit(data, 0, 0);
            }
            set
            {
                DeviceConfiguration.SetBit(data, 0, 0, value);
            }
        }

        public bool GPS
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

        internal byte[] ToBytes()
        {
            // The same array the view was made on, so changes show up in it.
            return data;
        }
    }
}
