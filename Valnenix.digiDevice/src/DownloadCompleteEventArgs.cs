using System;
using System.Collections.Generic;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// Result of a direct downloader's download: Exception is null on success, and Files holds the downloaded files.
    /// </summary>
    public class DownloadCompleteEventArgs : EventArgs
    {
        public DownloadCompleteEventArgs(Exception exception, IEnumerable<byte[]> files)
        {
            Exception = exception;
            Files = files;
        }

        public Exception Exception { get; private set; }

        public IEnumerable<byte[]> Files { get; private set; }
    }
}
