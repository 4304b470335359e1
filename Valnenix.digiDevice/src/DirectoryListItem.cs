using Valnenix.System;
using Valnenix.digiDevice.Files;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// A file on a device, as its directory lists it. For tachograph files Name is the card
    /// holder or the vehicle registration, and Identification the card number.
    /// </summary>
    public class DirectoryListItem
    {
        public ushort FileID { get; internal set; }

        public string Name { get; internal set; }

        public string Identification { get; internal set; }

        public TimeReal DownloadDate { get; internal set; }

        public int Length { get; internal set; }

        /// <summary>Memory blocks the file takes on the device.</summary>
        public int Blocks { get; internal set; }

        public byte[] TREPs { get; internal set; }

        public int DaysOfActivity { get; internal set; }

        public Types Type { get; internal set; }

        public Status Status { get; internal set; }
    }
}
