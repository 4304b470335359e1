/*
 * Presents a digidlh's input flags as boolean properties over a byte array that is shared and
 * never copied. Each getter and setter passes a fixed byte index and bit index to
 * DeviceConfiguration.GetBit or SetBit, so a write lands straight in the caller's array. ToBytes
 * then hands that same array back for saving. No property checks the array's length, so the array
 * must have at least four bytes for every property to work.
 */
using System;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// The digital inputs of a digidlh: bytes 2 and 3 of its block. Byte 2: Input0 to Input5 (bits 0
    /// to 5), IgnitionInput (bit 6); byte 3: LogInput0 to LogInput5 (bits 0 to 5).
    /// </summary>
    public class DigitalInputControl
    {
        /// <summary>
        /// Holds the array reference taken at construction. If the caller later assigns a new array
        /// to its own variable, this view keeps reading and writing the old one.
        /// </summary>
        private byte[] data;

        /// <summary>
        /// The ref only passes the caller's variable in. The constructor stores the array it refers
        /// to at that moment and never writes back through the ref.
        /// </summary>
        internal DigitalInputControl(ref byte[] data)
        {
            this.data = data;
        }

        /// <summary>
        /// Setting a property changes only its own bit, so Input0 through Input5 can be set in any
        /// order without disturbing IgnitionInput or the log bits in the same bytes.
        /// </summary>
        public bool Input0
        {
            get
            {
                return DeviceConfiguration.GetBit(data, 2, 0);
            }
            set
            {
                DeviceConfiguration.SetBit(data, 2, 0, value);
            }
        }

        public bool Input1
        {
            get
            {
                return DeviceConfiguration.GetBit(data, 2, 1);
            }
            set
            {
                DeviceConfiguration.SetBit(data, 2, 1, value);
            }
        }

        public bool Input2
        {
            get
            {
                return DeviceConfiguration.GetBit(data, 2, 2);
            }
            set
            {
                DeviceConfiguration.SetBit(data, 2, 2, value);
            }
        }

        public bool Input3
        {
            get
            {
                return DeviceConfiguration.GetBit(data, 2, 3);
            }
            set
            {
                DeviceConfiguration.SetBit(data, 2, 3, value);
            }
        }

        public bool Input4
        {
            get
            {
                return DeviceConfiguration.GetBit(data, 2, 4);
            }
            set
            {
                DeviceConfiguration.SetBit(data, 2, 4, value);
            }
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

        /// <summary>
        /// Shares byte 2 with Input0 to Input5, so writing it goes through the same array slot as
        /// those six properties.
        /// </summary>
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

        /// <summary>
        /// The log flags move to the next byte but use the same bit numbers as the inputs:
        /// LogInputN is bit N of byte 3, just as InputN is bit N of byte 2.
        /// </summary>
        public bool LogInput0
        {
            get
            {
                return DeviceConfiguration.GetBit(data, 3, 0);
            }
            set
            {
                DeviceConfiguration.SetBit(data, 3, 0, value);
            }
        }

        public bool LogInput1
        {
            get
            {
                return DeviceConfiguration.GetBit(data, 3, 1);
            }
            set
            {
                DeviceConfiguration.SetBit(data, 3, 1, value);
            }
        }

        public bool LogInput2
        {
            get
            {
                return DeviceConfiguration.GetBit(data, 3, 2);
            }
            set
            {
                DeviceConfiguration.SetBit(data, 3, 2, value);
            }
        }

        public bool LogInput3
        {
            get
            {
                return DeviceConfiguration.GetBit(data, 3, 3);
            }
            set
            {
                DeviceConfiguration.SetBit(data, 3, 3, value);
            }
        }

        public bool LogInput4
        {
            get
            {
                return DeviceConfiguration.GetBit(data, 3, 4);
            }
            set
            {
                DeviceConfiguration.SetBit(data, 3, 4, value);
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

        /// <summary>
        /// Any change made through the properties is already in the returned array, so nothing has
        /// to be copied or merged before it is written out.
        /// </summary>
        internal byte[] ToBytes()
        {
            // The same array the view was made on, so changes show up in it.
            return data;
        }
    }
}
