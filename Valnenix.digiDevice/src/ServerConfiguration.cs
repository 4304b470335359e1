using System;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// The server a device sends its data to.
    /// </summary>
    public class ServerConfiguration
    {
        /// <summary>
        /// A new configuration takes the digiCentral port the program uses by default, so the
        /// port fields (1 to 65535) can show it.
        /// </summary>
        public ServerConfiguration()
        {
            HostName = String.Empty;
            PortNumber = 4616;
        }

        public string HostName { get; set; }

        public ushort PortNumber { get; set; }

        public ServerTypes ServerType { get; set; }

        public ServerConfiguration Clone()
        {
            return (ServerConfiguration)MemberwiseClone();
        }
    }
}
