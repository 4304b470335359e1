using System;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// Progress of a direct downloader's download: the bytes received so far.
    /// </summary>
    public class DownloadProgressEventArgs : EventArgs
    {
        public DownloadProgressEventArgs(int size)
        {
            Size = size;
        }

        public int Size { get; private set; }
    }
}
