using System;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// The proxy a device connects to its server through.
    /// </summary>
    public class ProxyServer
    {
        public ProxyServer()
        {
            HostName = String.Empty;
            Username = String.Empty;
            Password = String.Empty;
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
