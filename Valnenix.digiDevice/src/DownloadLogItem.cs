using Valnenix.System;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// One entry of a device's download log.
    /// </summary>
    public class DownloadLogItem
    {
        public DownloadLogStatus Status { get; internal set; }

        /// <summary>Card number, or vehicle registration for a vehicle unit download.</summary>
        public string Identification { get; internal set; }

        /// <summary>TREPs of a vehicle unit download; null for other downloads.</summary>
        public byte[] TREPs { get; internal set; }

        public int DaysOfActivity { get; internal set; }

        public TimeReal LogDate { get; internal set; }

        public int Size { get; internal set; }

        /// <summary>The device's error text for a failed download; empty otherwise.</summary>
        public string Error { get; internal set; }
    }
}
