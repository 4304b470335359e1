using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// The WiFi networks a WiFi adaptor connects to, in order of preference. Changed is called after
    /// each change, so a device can write the list back.
    /// </summary>
    public class WiFiConnections
    {
        [XmlIgnore]
        internal Action Changed;

        public WiFiConnections()
        {
            Connections = new List<WiFiConnection>();
        }

        /// <summary>
        /// The networks, in order (the list that is kept as XML).
        /// </summary>
        public List<WiFiConnection> Connections { get; set; }

        public void Clear()
        {
            Connections.Clear();
            OnChanged();
        }

        public void Add(WiFiConnection connection)
        {
            Connections.Add(connection);
            OnChanged();
        }

        public IEnumerator<WiFiConnection> GetEnumerator()
        {
            return Connections.GetEnumerator();
        }

        private void OnChanged()
        {
            if (Changed != null)
                Changed();
        }
    }
}
