// Stands in for the per-connection state of the digiCentral upload server (see UploadServer.cs).
using System;
using Valnenix.System;

namespace ServerStandIn
{
    /// <summary>
    /// What one connection has told the digiCentral stand-in so far.
    /// </summary>
    public class UploadSession
    {
        /// <summary>Serial number from the 0xD3 hello, null before it.</summary>
        public string SerialNumber;
        /// <summary>Connection time sent back in reply to the hello; the challenge and the payload keys derive from it.</summary>
        public TimeReal ConnectedAt;
        /// <summary>The challenge answer the client must send with 0xD4.</summary>
        public string ExpectedAnswer;
        public bool Authenticated;

        /// <summary>The file being uploaded (0xFC), null when none.</summary>
        public byte FileType;
        public TimeReal DownloadDate;
        public byte[] FileData;
        public bool[] Received;
    }
}
