using System;
using System.Threading;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// Finds the units connected to the computer and raises events as they come and go.
    /// Discovery of each kind of unit starts on first use of its collection, and polls every 500 ms
    /// on a background thread, so every event is raised off the UI thread.
    /// </summary>
    public static class DeviceManager
    {
        private const int PollInterval = 500;
        /// <summary>Values of the operating system's device-change message.</summary>
        private const int DeviceArrival = 0x8000, DeviceRemoveComplete = 0x8004, DeviceInterface = 5;

        private static readonly object sync = new object();
        private static readonly DeviceManagerSettings settings = new DeviceManagerSettings();
        private static readonly CardReaderCollection cardReaders = new CardReaderCollection();
        private static readonly DeviceCollection devices = new DeviceCollection();
        private static readonly NetworkedDeviceCollection networkedDevices = new NetworkedDeviceCollection();
        private static readonly DirectDownloaderCollection directDownloaders = new DirectDownloaderCollection();
        private static Thread thread;
        /// <summary>When each collection (card readers, devices, networked devices, direct downloaders) was first used.</summary>
        private static readonly DateTime[] firstUse = { DateTime.MaxValue, DateTime.MaxValue, DateTime.MaxValue, DateTime.MaxValue };
        private static ManualResetEvent stop;

        public static event EventHandler ConnectionAdded;

        public static event EventHandler ConnectionRemoved;

        public static event DeviceChangeEventHandler DeviceChange;

        public static DeviceManagerSettings Settings
        {
            get { return settings; }
        }

        public static CardReaderCollection CardReaders
        {
            get
            {
                Start(0);
                return cardReaders;
            }
        }

        public static DeviceCollection Devices
        {
            get
            {
                Start(1);
                return devices;
            }
        }

        public static NetworkedDeviceCollection NetworkedDevices
        {
            get
            {
                Start(2);
                return networkedDevices;
            }
        }

        public static DirectDownloaderCollection DirectDownloaders
        {
            get
            {
                Start(3);
                return directDownloaders;
            }
        }

        /// <summary>
        /// Stops discovery and waits for the poll thread to finish.
        /// </summary>
        public static void Close()
        {
            Thread running;
            lock (sync)
            {
                running = thread;
                if (running == null)
                    return;
                stop.Set();
                thread = null;
            }
            running.Join(5000);
        }

        /// <summary>
        /// The first call starts the poll thread. A collection is first polled one interval after
        /// its first use, so a caller that attaches its handlers right after first use also hears
        /// of the units that were connected before.
        /// </summary>
        private static void Start(int collection)
        {
            lock (sync)
            {
                if (firstUse[collection] == DateTime.MaxValue)
                    firstUse[collection] = DateTime.UtcNow;
                if (thread != null)
                    return;
                stop = new ManualResetEvent(false);
                ManualResetEvent stopping = stop;
                thread = new Thread(() =>
                {
                    while (!stopping.WaitOne(PollInterval))
                        Poll();
                });
                thread.IsBackground = true;
                thread.Name = "DeviceManager";
                thread.Start();
            }
        }

        private static void Poll()
        {
            DateTime due = DateTime.UtcNow.AddMilliseconds(-PollInterval);
            if (firstUse[0] <= due)
                Guard(cardReaders.Poll);
            if (firstUse[1] <= due)
                Guard(devices.Poll);
            if (firstUse[2] <= due)
                Guard(networkedDevices.Poll);
            if (firstUse[3] <= due)
                Guard(directDownloaders.Poll);
        }

        internal static void OnConnected(bool usb)
        {
            if (usb)
                Raise(DeviceChange, h => h(null, new DeviceChangeEventArgs(DeviceArrival, DeviceInterface)));
            Raise(ConnectionAdded, h => h(null, EventArgs.Empty));
        }

        internal static void OnDisconnected(bool usb)
        {
            if (usb)
                Raise(DeviceChange, h => h(null, new DeviceChangeEventArgs(DeviceRemoveComplete, DeviceInterface)));
            Raise(ConnectionRemoved, h => h(null, EventArgs.Empty));
        }

        /// <summary>
        /// Calls an event's handlers. A handler's exception does not stop discovery.
        /// </summary>
        internal static void Raise<T>(T handler, Action<T> call) where T : class
        {
            // Each subscriber is called on its own, so one that throws (a closed window, say)
            // doesn't keep the event from the others.
            if (handler != null)
                foreach (Delegate single in ((Delegate)(object)handler).GetInvocationList())
                    Guard(() => call((T)(object)single));
        }

        internal static void Guard(Action action)
        {
            try
            {
                action();
            }
            catch (Exception)
            {
            }
        }
    }
}
