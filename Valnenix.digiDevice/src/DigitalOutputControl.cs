using System;
using Valnenix.System;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// The output levels of a digidlh or digidls: byte 5 of its block. Output0 (bit 0), Output1
    /// (bit 1).
    /// </summary>
    public class DigitalOutputControl
    {
        private byte[] data;

        internal DigitalOutputControl(ref byte[] data)
        {
            this.data = data;
        }

        public Bit Output0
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

        public Bit Output1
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
