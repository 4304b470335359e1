using System;
using System.Collections.Generic;
using HardwareStandIn;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// The connected download devices: USB devices and the MQTT remote devices connected with
    /// ConnectToRemoteDevice.
    /// </summary>
    public class DeviceCollection
    {
        /// <summary>Battery level, in percent, below which BatteryLow is raised.</summary>
        private const int BatteryLowLevel = 10;

        private readonly UnitTracker<Device> devices = new UnitTracker<Device>();
        private readonly UnitTracker<Device> remoteDevices = new UnitTracker<Device>();
        private readonly HashSet<string> remoteSerialNumbers = new HashSet<string>();
        private readonly HashSet<Device> batteryWarned = new HashSet<Device>();

        internal DeviceCollection()
        {
        }

        /// <summary>Raised off the UI thread.</summary>
        public event DeviceConnectionEventHandler DeviceConnected;

        /// <summary>Raised off the UI thread.</summary>
        public event DeviceConnectionEventHandler DeviceDisconnected;

        /// <summary>Raised off the UI thread when a device's battery level falls below 10%.</summary>
        public event BatteryLowEventHandler BatteryLow;

        /// <summary>
        /// Connects a remote device by serial number; it then connects like a USB device. Throws
        /// DigiDeviceException when the device cannot be reached or the unlock code is wrong.
        /// </summary>
        public bool ConnectToRemoteDevice(string serialNumber, string unlockCode)
        {
            Unit unit = Hardware.Find(Hardware.Remote, serialNumber);
            if (unit == null)
                throw new DigiDeviceException(string.Format("Remote device {0} did not answer.", serialNumber));
            if (unit.Identity("UnlockCode") != unlockCode)
                throw new DigiDeviceException(string.Format("The unlock code for remote device {0} is not correct.", serialNumber));
            lock (remoteSerialNumbers)
                remoteSerialNumbers.Add(unit.Name);
            return true;
        }

        internal void Poll()
        {
            List<Device> added = new List<Device>();
            List<Device> removed = new List<Device>();
            devices.Update(Hardware.Present(Hardware.Devices), unit => new Device(unit), added, removed);
            int usbAdded = added.Count, usbRemoved = removed.Count;

            List<Unit> remote = new List<Unit>();
            lock (remoteSerialNumbers)
            {
                foreach (Unit unit in Hardware.Present(Hardware.Remote))
                {
                    if (remoteSerialNumbers.Contains(unit.Name))
                        remote.Add(unit);
                }
            }
            remoteDevices.Update(remote, unit => new Device(unit), added, removed);

            for (int i = 0; i < removed.Count; i++)
            {
                Device device = removed[i];
                batteryWarned.Remove(device);
                if (i >= usbRemoved)
                {
                    lock (remoteSerialNumbers)
                        remoteSerialNumbers.Remove(device.Unit.Name);
                }
                DeviceManager.Raise(DeviceDisconnected, h => h(null, new DeviceConnectionEventArgs(device)));
                DeviceManager.OnDisconnected(i < usbRemoved);
            }
            for (int i = 0; i < added.Count; i++)
            {
                Device device = added[i];
                DeviceManager.OnConnected(i < usbAdded);
                DeviceManager.Raise(DeviceConnected, h => h(null, new DeviceConnectionEventArgs(device)));
            }

            List<Device> all = new List<Device>(devices.Snapshot());
            all.AddRange(remoteDevices.Snapshot());
            foreach (Device device in all)
            {
                int level = device.ReadBatteryLevel();
                if (level < 0 || level >= BatteryLowLevel)
                {
                    batteryWarned.Remove(device);
                }
                else if (batteryWarned.Add(device))
                {
                    DeviceManager.Raise(BatteryLow, h => h(null, new BatteryLowEventArgs(device)));
                }
            }
        }
    }
}
