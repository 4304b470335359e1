using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// The WiFi access points a device connects to, each with its network, server and proxy
    /// settings. A slot without an SSID is not valid. Changed is called after each change, so a
    /// device can write the list back.
    /// </summary>
    public class WiFiAccessPoints
    {
        [XmlIgnore]
        internal Action Changed;

        public WiFiAccessPoints()
        {
            AccessPoints = new List<Configuration>();
        }

        /// <summary>
        /// The slots, in order (the list that is kept as XML).
        /// </summary>
        public List<Configuration> AccessPoints { get; set; }

        public byte Count
        {
            get { return (byte)AccessPoints.Count; }
        }

        public bool IsValid(byte index)
        {
            return index < AccessPoints.Count && AccessPoints[index].WiFiConnection != null && !String.IsNullOrEmpty(AccessPoints[index].WiFiConnection.SSID);
        }

        public WiFiConnection WiFiConnection(byte index)
        {
            return AccessPoints[index].WiFiConnection;
        }

        public LANConnection LANConnection(byte index)
        {
            return AccessPoints[index].LANConnection;
        }

        public ServerConfiguration ServerConfiguration(byte index)
        {
            return AccessPoints[index].ServerConfiguration;
        }

        public ProxyServer ProxyServer(byte index)
        {
            return AccessPoints[index].ProxyServer;
        }

        public void Clear()
        {
            AccessPoints.Clear();
            OnChanged();
        }

        /// <summary>
        /// Sets the slot at the index; slots up to it are added when the list is shorter.
        /// </summary>
        public void Replace(byte index, WiFiConnection wifi, LANConnection lan, ServerConfiguration server, ProxyServer proxy)
        {
            while (AccessPoints.Count <= index)
                AccessPoints.Add(new Configuration(new WiFiConnection(), new LANConnection(), new ServerConfiguration(), new ProxyServer()));
            AccessPoints[index] = new Configuration(wifi, lan, server, proxy);
            OnChanged();
        }

        private void OnChanged()
        {
            if (Changed != null)
                Changed();
        }
    }
}
