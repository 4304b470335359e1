using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Xml.Serialization;
using HardwareStandIn;
using Valnenix.System;
using Valnenix.digiDevice.Files;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// A device reached over the network by its IP address. Created with the parameterless
    /// constructor it is the settings record of such a device (IPAddress and Comment), which the
    /// program stores as XML.
    /// </summary>
    /// <remarks>
    /// Files the unit archives appear in its outbox/ folder; each is delivered through FileProgress
    /// and ArchiveComplete and then removed from the outbox.
    /// </remarks>
    public class NetworkedDevice
    {
        private readonly Unit unit;
        private readonly HashSet<Feature> features;

        public NetworkedDevice()
        {
        }

        internal NetworkedDevice(Unit unit)
        {
            this.unit = unit;
            IPAddress = unit.Name;
            IDictionary<string, string> identity = unit.ReadIdentity();
            Identity parsed = new Identity(identity, "");
            SerialNumber = parsed.SerialNumber;
            DeviceType = parsed.DeviceType;
            string firmware;
            identity.TryGetValue("Firmware", out firmware);
            FirmwareVersion = UnitAccess.ParseVersion(firmware);
            features = UnitAccess.ParseFeatures(identity);
        }

        public event ArchiveCompleteEventHandler ArchiveComplete;

        public event FileTransferProgressEventHandler FileProgress;

        /// <summary>Raised off the UI thread when a firmware upgrade has been installed.</summary>
        public event EventHandler FirmwareUpgradeComplete;

        public event DataEventHandler DataReceived;

        public event DataEventHandler DataSent;

        /// <summary>The device's IP address, as text.</summary>
        public string IPAddress { get; set; }

        /// <summary>The user's note on the device (settings record).</summary>
        public string Comment { get; set; }

        [XmlIgnore]
        public string SerialNumber { get; private set; }

        [XmlIgnore]
        public DeviceTypes DeviceType { get; private set; }

        [XmlIgnore]
        public FirmwareVersion FirmwareVersion { get; private set; }

        public bool IsFeatureSupported(Feature feature)
        {
            return features != null && features.Contains(feature);
        }

        /// <summary>
        /// Setting a firmware file's path starts the upgrade; FirmwareUpgradeComplete follows.
        /// </summary>
        [XmlIgnore]
        public string FirmwareUpgrade
        {
            set
            {
                byte[] data = File.ReadAllBytes(value);
                if (!Firmware.IsFirmware(data))
                    throw new FirmwareFileException(string.Format("{0} is not a firmware file.", Path.GetFileName(value)));
                Firmware firmware = new Firmware(data);
                if (!firmware.IsChecksumCorrect() || !firmware.IsUpgradeAllowed(SerialNumber))
                    throw new FirmwareFileException(string.Format("The firmware file is not for device {0}.", SerialNumber));
                new Thread(() =>
                {
                    try
                    {
                        UnitAccess.Call(unit, () => unit.SetIdentity("Firmware", UnitAccess.FormatVersion(firmware.FirmwareVersion)));
                        FirmwareVersion = firmware.FirmwareVersion;
                        EventHandler handler = FirmwareUpgradeComplete;
                        if (handler != null)
                            handler(this, EventArgs.Empty);
                    }
                    catch (DigiDeviceException)
                    {
                    }
                }) { IsBackground = true }.Start();
            }
        }

        /// <summary>
        /// Delivers the files waiting in the unit's outbox (called by the device manager's poll).
        /// </summary>
        internal void Poll()
        {
            // Files stay in the outbox until someone takes delivery.
            if (ArchiveComplete == null)
                return;
            foreach (string name in unit.List("outbox"))
            {
                byte[] data = unit.Read(name);
                string filename = Path.GetFileName(name);
                FileTransferProgressEventHandler progress = FileProgress;
                if (progress != null)
                {
                    progress(this, new FileTransferProgressEventArgs(0, data.Length, filename));
                    for (int done = UnitAccess.BlockSize; done < data.Length; done += UnitAccess.BlockSize)
                        progress(this, new FileTransferProgressEventArgs(done, data.Length, filename));
                    progress(this, new FileTransferProgressEventArgs(data.Length, data.Length, filename));
                }
                ArchiveCompleteEventHandler complete = ArchiveComplete;
                if (complete != null)
                    complete(this, new ArchiveCompleteEventArgs(filename, data));
                unit.Delete(name);
            }
        }
    }
}
