using System;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// The proxy a device connects to its server through.
    /// </summary>
    public class ProxyServer
    {
        /// <summary>
        /// A new proxy takes the SOCKS port the program uses by default, so the port fields (1 to
        /// 65535) can show it.
        /// </summary>
        public ProxyServer()
        {
            HostName = String.Empty;
            Username = String.Empty;
            Password = String.Empty;
            PortNumber = 1080;
        }

        public ProxyOptions UseProxy { get; set; }

        public string HostName { get; set; }

        public ushort PortNumber { get; set; }

        public string Username { get; set; }

        public string Password { get; set; }

        public ProxyServer Clone()
        {
            return (ProxyServer)MemberwiseClone();
        }
    }
}
