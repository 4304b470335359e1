using System;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// Raised when a direct downloader connects or disconnects.
    /// </summary>
    public class DirectDownloaderConnectionEventArgs : EventArgs
    {
        public DirectDownloaderConnectionEventArgs(DirectDownloader directDownloader)
        {
            DirectDownloader = directDownloader;
        }

        public DirectDownloader DirectDownloader { get; private set; }
    }
}
