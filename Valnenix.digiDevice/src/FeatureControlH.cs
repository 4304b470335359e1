using System;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// Feature switches of a digidlh: byte 0 of its block. AccessPoint (bit 0), Tachograph,
    /// Bluetooth (bit 2).
    /// </summary>
    public class FeatureControlH
    {
        private byte[] data;

        internal FeatureControlH(ref byte[] data)
        {
            this.data = data;
        }

        public bool AccessPoint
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

        public bool Tachograph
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

        public bool Bluetooth
        {
            get
            {
                return DeviceConfiguration.GetBit(data, 0, 2);
            }
            set
            {
                DeviceConfiguration.SetBit(data, 0, 2, value);
            }
        }

        internal byte[] ToBytes()
        {
            // The same array the view was made on, so changes show up in it.
            return data;
        }
    }
}
