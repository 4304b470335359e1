using System;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// The digital inputs of a digidls, at the same places as DigitalInputControl of a digidlh: Input5
    /// (byte 2, bit 5), IgnitionInput (byte 2, bit 6), LogInput5 (byte 3, bit 5).
    /// </summary>
    public class DigitalInputControlS
    {
        private byte[] data;

        internal DigitalInputControlS(ref byte[] data)
        {
            this.data = data;
        }

        public bool Input5
        {
            get
            {
                return DeviceConfiguration.GetBit(data, 2, 5);
            }
            set
            {
                DeviceConfiguration.SetBit(data, 2, 5, value);
            }
        }

        public bool IgnitionInput
        {
            get
            {
                return DeviceConfiguration.GetBit(data, 2, 6);
            }
            set
            {
                DeviceConfiguration.SetBit(data, 2, 6, value);
            }
        }

        public bool LogInput5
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

        internal byte[] ToBytes()
        {
            // The same array the view was made on, so changes show up in it.
            return data;
        }
    }
}
