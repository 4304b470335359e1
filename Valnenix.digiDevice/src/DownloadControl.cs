using System;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// What a download device downloads: byte 11 of its block. Standard (bit 0), DriverCard,
    /// Special (bit 2).
    /// </summary>
    public class DownloadControl
    {
        private byte[] data;

        internal DownloadControl(ref byte[] data)
        {
            this.data = data;
        }

        public bool Standard
        {
            get
            {
                return DeviceConfiguration.GetBit(data, 11, 0);
            }
            set
            {
                DeviceConfiguration.SetBit(data, 11, 0, value);
            }
        }

        public bool DriverCard
        {
            get
            {
                return DeviceConfiguration.GetBit(data, 11, 1);
            }
            set
            {
                DeviceConfiguration.SetBit(data, 11, 1, value);
            }
        }

        public bool Special
        {
            get
            {
                return DeviceConfiguration.GetBit(data, 11, 2);
            }
            set
            {
                DeviceConfiguration.SetBit(data, 11, 2, value);
            }
        }

        internal byte[] ToBytes()
        {
            // The same array the view was made on, so changes show up in it.
            return data;
        }
    }
}
