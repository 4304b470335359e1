/*
 * Keeps the device ids the caller has added and, on each device-manager poll, matches them against
 * the Bluetooth units present. The tracker keeps DirectDownloader objects for the matching units
 * and reports which ones were added or removed, and a connect or disconnect event is raised for
 * each. Discovery is a flag: while it is set, each unit name seen for the first time since
 * StartDiscovery is reported once. All shared state is changed under the lock on connections, and
 * events are raised only after that lock is released.
 */
using System.Collections;
using System.Collections.Generic;
using HardwareStandIn;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// The Bluetooth LE direct downloaders: found by discovery, connected once added by device
    /// id. Enumeration is safe from any thread.
    /// </summary>
    public class DirectDownloaderCollection : IEnumerable<DirectDownloader>
    {
        private readonly UnitTracker<DirectDownloader> downloaders = new UnitTracker<DirectDownloader>();
        /// <summary>
        /// Also serves as the lock object for discovered and discovering.
        /// </summary>
        private readonly HashSet<string> connections = new HashSet<string>();
        /// <summary>
        /// StartDiscovery clears this set, so a restarted discovery reports every unit present
        /// again.
        /// </summary>
        private readonly HashSet<string> discovered = new HashSet<string>();
        private bool discovering;

        internal DirectDownloaderCollection()
        {
        }

        /// <summary>Raised off the UI thread while discovery runs, once for each device found.</summary>
        public event BluetoothLEDeviceDiscoveredEventHandler BluetoothLEDeviceDiscovered;

        /// <summary>Raised off the UI thread.</summary>
        public event DirectDownloaderConnectionEventHandler DirectDownloaderConnected;

        /// <summary>Raised off the UI thread.</summary>
        public event DirectDownloaderConnectionEventHandler DirectDownloaderDisconnected;

        public bool IsBluetoothLEPlatformSupported
        {
            get { return true; }
        }

        /// <summary>
        /// Adding a device id already added does nothing.
        /// </summary>
        public void AddConnection(string deviceId)
        {
            // HashSet.Add ignores a duplicate.
            lock (connections)
                connections.Add(deviceId);
        }

        public void RemoveConnection(string connectionPath)
        {
            // The unit is left out of the connected list from the next poll on.
            lock (connections)
                connections.Remove(connectionPath);
        }

        public void StartDiscovery()
        {
            lock (connections)
            {
                discovered.Clear();
                discovering = true;
            }
        }

        public void StopDiscovery()
        {
            lock (connections)
                discovering = false;
        }

        internal void Poll()
        {
            // The hardware is queried outside the lock, so AddConnection and the discovery calls
            // are not held up by the query.
            IList<Unit> units = Hardware.Present(Hardware.Bluetooth);
            List<Unit> connected = new List<Unit>();
            List<Unit> found = new List<Unit>();
            lock (connections)
            {
                foreach (Unit unit in units)
                {
                    if (connections.Contains(unit.Name))
                        connected.Add(unit);
                    // A unit can be both connected and newly found in the same poll.
                    if (discovering && discovered.Add(unit.Name))
                        found.Add(unit);
                }
            }
            // Handlers run without holding the lock, so a slow handler does not block other
            // threads that are adding connections or changing discovery.
            foreach (Unit unit in found)
                DeviceManager.Raise(BluetoothLEDeviceDiscovered, h => h(null, new BluetoothLEDeviceDiscoveredEventArgs(unit.Name, unit.Identity("Name"))));

            List<DirectDownloader> added = new List<DirectDownloader>();
            List<DirectDownloader> removed = new List<DirectDownloader>();
            // Each new DirectDownloader reads its unit's identity in its constructor.
            downloaders.Update(connected, unit => new DirectDownloader(unit), added, removed);
            // Removals are announced before additions. Passing false to OnDisconnected and
            // OnConnected means DeviceChange is not raised, only ConnectionRemoved or
            // ConnectionAdded.
            foreach (DirectDownloader downloader in removed)
            {
                DeviceManager.Raise(DirectDownloaderDisconnected, h => h(null, new DirectDownloaderConnectionEventArgs(downloader)));
                DeviceManager.OnDisconnected(false);
            }
            foreach (DirectDownloader downloader in added)
            {
                DeviceManager.OnConnected(false);
                DeviceManager.Raise(DirectDownloaderConnected, h => h(null, new DirectDownloaderConnectionEventArgs(downloader)));
            }
            // Each downloader is polled under its own Guard, so one that fails does not stop the
            // others from being polled.
            foreach (DirectDownloader downloader in downloaders.Snapshot())
                DeviceManager.Guard(downloader.Poll);
        }

        public IEnumerator<DirectDownloader> GetEnumerator()
        {
            // Enumerates a snapshot, so a poll running on another thread does not change the
            // sequence while it is being enumerated.
            return ((IEnumerable<DirectDownloader>)downloaders.Snapshot()).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
