using System;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// Progress of a networked device's archive transfer. Value 0 marks the start of a file.
    /// </summary>
    public class FileTransferProgressEventArgs : EventArgs
    {
        public FileTransferProgressEventArgs(int value, int maximum, string status)
        {
            Value = value;
            Maximum = maximum;
            Status = status;
        }

        public int Value { get; private set; }

        public int Maximum { get; private set; }

        public string Status { get; private set; }
    }
}
