using System;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// The parameters of a file-forwarding destination.
    /// </summary>
    public class Parameters
    {
        public Parameters() : this(0)
        {
        }

        public Parameters(byte length)
        {
            Items = new Parameter[length];
            for (int i = 0; i < length; i++)
                Items[i] = new Parameter();
        }

        /// <summary>
        /// The parameters, in order (the array that is kept as XML).
        /// </summary>
        public Parameter[] Items { get; set; }

        public byte Length
        {
            get { return (byte)Items.Length; }
        }

        public Parameter this[byte index]
        {
            get { return Items[index]; }
        }
    }
}
