using System;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// What a vTach logs: byte 1 of its block. GPS (bit 0), Speed, TachographMode,
    /// DriverDecisionData (bit 3).
    /// </summary>
    public class DataBundleControlvTach
    {
        private byte[] data;

        internal DataBundleControlvTach(ref byte[] data)
        {
            this.data = data;
        }

        public bool GPS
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

        public bool Speed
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

        public bool TachographMode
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

        public bool DriverDecisionData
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
