using System;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// When a digidleex reads FMS data: byte 4 of its block. InJourney (bit 0), OnChange (bit 1).
    /// </summary>
    public class FMSControl
    {
        private byte[] data;

        internal FMSControl(ref byte[] data)
        {
            this.data = data;
        }

        public bool InJourney
        {
            get
            {
                return DeviceConfiguration.GetBit(data, 4, 0);
            }
            set
            {
                DeviceConfiguration.SetBit(data, 4, 0, value);
            }
        }

        public bool OnChange
        {
            get
            {
                return DeviceConfiguration.GetBit(data, 4, 1);
            }
            set
            {
                DeviceConfiguration.SetBit(data, 4, 1, value);
            }
        }

        internal byte[] ToBytes()
        {
            // The same array the view was made on, so changes show up in it.
            return data;
        }
    }
}
