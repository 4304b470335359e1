using System;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// Raised when a networked device has delivered a file it archives: its name and contents.
    /// </summary>
    public class ArchiveCompleteEventArgs : EventArgs
    {
        public ArchiveCompleteEventArgs(string filename, byte[] data)
        {
            Filename = filename;
            Data = data;
        }

        public string Filename { get; private set; }

        public byte[] Data { get; private set; }
    }
}
