/*
 * Carries a byte array to event handlers; only the constructor sets Data.
 */
using System;

namespace digiCentral
{
    public class DataEventArgs : EventArgs
    {
        public byte[] Data { get; private set; }

        public DataEventArgs(byte[] data)
        {
            Data = data;
        }
    }
}
