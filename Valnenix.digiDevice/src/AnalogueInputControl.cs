/*
 * Exposes six flags of a digidlh configuration block as boolean properties that read and write
 * single bits of byte 4 in a byte array shared with the caller. Each getter goes through
 * DeviceConfiguration.GetBit and each setter through DeviceConfiguration.SetBit, with bits 0 to 5
 * in the order Input0, Input1, SupplyVoltage, LogInput0, LogInput1, LogSupplyVoltage; bits 6 and 7
 * are not touched here.
 */
using System;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// The analogue inputs of a digidlh: byte 4 of its block. Input0 (bit 0), Input1, SupplyVoltage,
    /// LogInput0, LogInput1, LogSupplyVoltage (bit 5).
    /// </summary>
    public class AnalogueInputControl
    {
        /// <summary>
        /// The caller's array itself, so every setter changes the same block that ToBytes later
        /// returns.
        /// </summary>
        private byte[] data;

        /// <summary>
        /// Although data is passed by ref, only the array reference is stored; assigning a new
        /// array to the caller's variable afterwards leaves this view on the old one.
        /// </summary>
        internal AnalogueInputControl(ref byte[] data)
        {
            this.data = data;
        }

        public bool Input0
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

        public bool Input1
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

        public bool LogInput0
        {
            get
            {
                return DeviceConfiguration.GetBit(data, 4, 3);
            }
            set
            {
                DeviceConfiguration.SetBit(data, 4, 3, value);
            }
        }

        public bool LogInput1
        {
            get
            {
                return DeviceConfiguration.GetBit(data, 4, 4);
            }
            set
            {
                DeviceConfiguration.SetBit(data, 4, 4, value);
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
