using System;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// The server a device sends its data to.
    /// </summary>
    public class ServerConfiguration
    {
        public ServerConfiguration()
        {
            HostName = String.Empty;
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
