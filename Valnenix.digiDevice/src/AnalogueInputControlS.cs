using System;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// The analogue input of a digidls, at the same places as AnalogueInputControl of a digidlh:
    /// SupplyVoltage (byte 4, bit 2), LogSupplyVoltage (byte 4, bit 5).
    /// </summary>
    public class AnalogueInputControlS
    {
        private byte[] data;

        internal AnalogueInputControlS(ref byte[] data)
        {
            this.data = data;
        }

        public bool SupplyVoltage
        {
            get
            {
                return DeviceConfiguration.GetBit(data, 4, 2);
            }
            set
            {
                DeviceConfiguration.SetBit(data, 4, 2, value);
            }
        }

        public bool LogSupplyVoltage
        {
            get
            {
                return DeviceConfiguration.GetBit(data, 4, 5);
            }
            set
            {
                DeviceConfiguration.SetBit(data, 4, 5, value);
            }
        }

        internal byte[] ToBytes()
        {
            // The same array the view was made on, so changes show up in it.
            return data;
        }
    }
}
