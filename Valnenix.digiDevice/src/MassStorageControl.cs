using System;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// The USB mass storage mode of a download device: byte 5 of its block. Enabled (bit 0),
    /// NewFilesOnly (bit 1).
    /// </summary>
    public class MassStorageControl
    {
        private byte[] data;

        internal MassStorageControl(ref byte[] data)
        {
            this.data = data;
        }

        public bool Enabled
        {
            get
            {
                return DeviceConfiguration.GetBit(data, 5, 0);
            }
            set
            {
                DeviceConfiguration.SetBit(data, 5, 0, value);
            }
        }

        public bool NewFilesOnly
        {
            get
            {
                return DeviceConfiguration.GetBit(data, 5, 1);
            }
            set
            {
                DeviceConfiguration.SetBit(data, 5, 1, value);
            }
        }

        internal byte[] ToBytes()
        {
            // The same array the view was made on, so changes show up in it.
            return data;
        }
    }
}
