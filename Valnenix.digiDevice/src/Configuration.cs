/*
 * Holds one network entry as five separately settable parts: LAN, server, mobile network, WiFi and
 * proxy settings. Each constructor fills only the parts its combination names, and the rest stay
 * null until set through the properties.
 */
using System;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// One network entry of a settings file: the parts that apply to the device's connectivity are
    /// set and the others are null.
    /// </summary>
    public class Configuration
    {
        public Configuration()
        {
        }

        /// <summary>
        /// Wired entry: MobileNetwork, WiFiConnection and ProxyServer stay null.
        /// </summary>
        public Configuration(ServerConfiguration serverConfiguration, LANConnection lanConnection)
        {
            ServerConfiguration = serverConfiguration;
            LANConnection = lanConnection;
        }

        /// <summary>
        /// Mobile entry: LANConnection, WiFiConnection and ProxyServer stay null.
        /// </summary>
        public Configuration(ServerConfiguration serverConfiguration, MobileNetwork mobileNetwork)
        {
            ServerConfiguration = serverConfiguration;
            MobileNetwork = mobileNetwork;
        }

        /// <summary>
        /// The only combination that sets WiFi together with LAN and a proxy. Note the argument
        /// order differs from the other constructors, and MobileNetwork stays null.
        /// </summary>
        public Configuration(WiFiConnection wifiConnection, LANConnection lanConnection, ServerConfiguration serverConfiguration, ProxyServer proxyServer)
        {
            WiFiConnection = wifiConnection;
            LANConnection = lanConnection;
            ServerConfiguration = serverConfiguration;
            ProxyServer = proxyServer;
        }

        /// <summary>
        /// WiFi-only entry: server, LAN, mobile and proxy all remain null.
        /// </summary>
        public Configuration(WiFiConnection wifiConnection)
        {
            WiFiConnection = wifiConnection;
        }

        public LANConnection LANConnection { get; set; }

        public ServerConfiguration ServerConfiguration { get; set; }

        public MobileNetwork MobileNetwork { get; set; }

        public WiFiConnection WiFiConnection { get; set; }

        public ProxyServer ProxyServer { get; set; }
    }
}
