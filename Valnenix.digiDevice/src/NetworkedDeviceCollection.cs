using System.Collections.Generic;
using System.Net;
using HardwareStandIn;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// The networked devices: the program adds the IP addresses to connect to, and a device
    /// connects while it answers at its address.
    /// </summary>
    public class NetworkedDeviceCollection
    {
        private readonly UnitTracker<NetworkedDevice> devices = new UnitTracker<NetworkedDevice>();
        private readonly List<IPAddress> connections = new List<IPAddress>();

        internal NetworkedDeviceCollection()
        {
        }

        /// <summary>Raised off the UI thread.</summary>
        public event NetworkedDeviceConnectionEventHandler NetworkedDeviceConnected;

        /// <summary>Raised off the UI thread.</summary>
        public event NetworkedDeviceConnectionEventHandler NetworkedDeviceDisconnected;

        /// <summary>
        /// A copy of the addresses added, so callers may remove while iterating it.
        /// </summary>
        public IEnumerable<IPAddress> Connections
        {
            get
            {
                lock (connections)
                    return connections.ToArray();
            }
        }

        /// <summary>
        /// Adding an address already added does nothing.
        /// </summary>
        public void AddConnection(IPAddress address)
        {
            lock (connections)
            {
                if (!connections.Contains(address))
                    connections.Add(address);
            }
        }

        public void RemoveConnection(IPAddress address)
        {
            lock (connections)
                connections.Remove(address);
        }

        internal void Poll()
        {
            List<Unit> present = new List<Unit>();
            lock (connections)
            {
                foreach (Unit unit in Hardware.Present(Hardware.Networked))
                {
                    IPAddress address;
                    if (IPAddress.TryParse(unit.Name, out address) && connections.Contains(address))
                        present.Add(unit);
                }
            }
            List<NetworkedDevice> added = new List<NetworkedDevice>();
            List<NetworkedDevice> removed = new List<NetworkedDevice>();
            devices.Update(present, unit => new NetworkedDevice(unit), added, removed);
            foreach (NetworkedDevice device in removed)
            {
                DeviceManager.Raise(NetworkedDeviceDisconnected, h => h(null, new NetworkedDeviceConnectionEventArgs(device)));
                DeviceManager.OnDisconnected(false);
            }
            foreach (NetworkedDevice device in added)
            {
                DeviceManager.OnConnected(false);
                DeviceManager.Raise(NetworkedDeviceConnected, h => h(null, new NetworkedDeviceConnectionEventArgs(device)));
            }
            foreach (NetworkedDevice device in devices.Snapshot())
                DeviceManager.Guard(device.Poll);
        }
    }
}
