using System;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// What a digidlh or digidls logs: byte 1 of its block. TachographMode (bit 0),
    /// DriverDecisionData, ReducedTachographMode (bit 2).
    /// </summary>
    public class DataBundleControlH
    {
        private byte[] data;

        internal DataBundleControlH(ref byte[] data)
        {
            this.data = data;
        }

        public bool TachographMode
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

        public bool DriverDecisionData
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

        public bool ReducedTachographMode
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
