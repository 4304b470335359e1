using System;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// Bytes sent to or received from a unit.
    /// </summary>
    public class DataEventArgs : EventArgs
    {
        public DataEventArgs(byte[] data)
        {
            Data = data;
        }

        public byte[] Data { get; private set; }
    }
}
