using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using HardwareStandIn;
using Valnenix.System;
using Valnenix.digiDevice.Files;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// A download device: a USB device or an MQTT remote device.
    /// </summary>
    /// <remarks>
    /// Its memory on the unit: config.bin (configuration block), vudownload.bin (VU download
    /// options), status.bin (device status), area&lt;N&gt;.bin (configuration areas),
    /// sections/&lt;id&gt;.bin (current status sections), files/ (file store), downloadlog.txt,
    /// lastdownloads.txt, languages.txt, wifiscan.txt, network/&lt;type&gt;.xml (network settings),
    /// clock.txt (last clock set). A block the unit lacks reads as zeros: 32 bytes for the status,
    /// 16 for an area, none for the configuration and a section.
    /// </remarks>
    public class Device
    {
        private const int RestartDelay = 2000;
        private readonly Unit unit;
        private readonly HashSet<Feature> features;
        private VUDownloadOptions vuDownloadOptions;
        private DirectoryList directoryList;

        internal Device(Unit unit)
        {
            this.unit = unit;
            IDictionary<string, string> identity = unit.ReadIdentity();
            Identity = new Identity(identity, unit.Name);
            string firmware;
            identity.TryGetValue("Firmware", out firmware);
            FirmwareVersion = UnitAccess.ParseVersion(firmware);
            features = UnitAccess.ParseFeatures(identity);
            directoryList = new DirectoryList(unit);
        }

        public event FileProgressEventHandler Progress;

        public Identity Identity { get; private set; }

        public FirmwareVersion FirmwareVersion { get; private set; }

        internal Unit Unit
        {
            get { return unit; }
        }

        public bool IsFeatureSupported(Feature feature)
        {
            return features.Contains(feature);
        }

        #region Configuration

        public DeviceConfiguration DeviceConfiguration
        {
            get { return DeviceConfiguration.FromBytes(Identity.DeviceType, UnitAccess.Call(unit, () => unit.Read("config.bin")) ?? new byte[0]); }
            set { UnitAccess.Call(unit, () => unit.Write("config.bin", value.ToBytes())); }
        }

        /// <summary>
        /// The same object on every get; changes made to it are written by setting it back.
        /// </summary>
        public VUDownloadOptions VUDownloadOptions
        {
            get
            {
                if (vuDownloadOptions == null)
                    vuDownloadOptions = new VUDownloadOptions(UnitAccess.Call(unit, () => unit.Read("vudownload.bin")) ?? new byte[0]);
                return vuDownloadOptions;
            }
            set
            {
                UnitAccess.Call(unit, () => unit.Write("vudownload.bin", value.ToBytes()));
                vuDownloadOptions = value;
            }
        }

        public byte[] DeviceStatus
        {
            get { return UnitAccess.Call(unit, () => unit.Read("status.bin")) ?? new byte[32]; }
            set { UnitAccess.Call(unit, () => unit.Write("status.bin", value)); }
        }

        public byte[] ConfigRead(byte area)
        {
            return UnitAccess.Call(unit, () => unit.Read(AreaName(area))) ?? new byte[16];
        }

        public void ConfigWrite(byte area, byte[] data)
        {
            UnitAccess.Call(unit, () => unit.Write(AreaName(area), data));
        }

        private static string AreaName(byte area)
        {
            return "area" + area.ToString(CultureInfo.InvariantCulture) + ".bin";
        }

        public byte[] CurrentStatus(byte sectionId)
        {
            return UnitAccess.Call(unit, () => unit.Read("sections/" + sectionId.ToString(CultureInfo.InvariantCulture) + ".bin")) ?? new byte[0];
        }

        /// <summary>
        /// Opens a configuration session; EndConfiguration closes it.
        /// </summary>
        public void BeginConfiguration()
        {
            UnitAccess.Call(unit, () => { });
        }

        public void EndConfiguration()
        {
            UnitAccess.Call(unit, () => { });
        }

        /// <summary>
        /// Sets the device clock (kept by the unit in clock.txt).
        /// </summary>
        public DateTime UTCDate
        {
            set { UnitAccess.Call(unit, () => unit.WriteText("clock.txt", value.ToUniversalTime().ToString("yyyy-MM-ddTHH:mm:ssZ", CultureInfo.InvariantCulture))); }
        }

        /// <summary>
        /// The languages the device can show (languages.txt, one a line); CurrentLanguage in the
        /// configuration is an index into them.
        /// </summary>
        public string[] Languages
        {
            get
            {
                string text = UnitAccess.Call(unit, () => unit.ReadText("languages.txt")) ?? "";
                List<string> languages = new List<string>();
                foreach (string line in text.Replace("\r", "").Split('\n'))
                {
                    if (line.Trim().Length > 0)
                        languages.Add(line.Trim());
                }
                return languages.ToArray();
            }
        }

        public LANConnection LANConnection
        {
            get { return UnitAccess.ReadXml<LANConnection>(unit, "LANConnection"); }
            set { UnitAccess.WriteXml(unit, "LANConnection", value); }
        }

        public MobileNetwork MobileNetwork
        {
            get { return UnitAccess.ReadXml<MobileNetwork>(unit, "MobileNetwork"); }
            set { UnitAccess.WriteXml(unit, "MobileNetwork", value); }
        }

        /// <summary>
        /// Changes made through the returned object are written to the device.
        /// </summary>
        public MobileNetworks MobileNetworks
        {
            get
            {
                MobileNetworks networks = UnitAccess.ReadXml<MobileNetworks>(unit, "MobileNetworks");
                networks.Changed = () => UnitAccess.WriteXml(unit, "MobileNetworks", networks);
                return networks;
            }
            set { UnitAccess.WriteXml(unit, "MobileNetworks", value); }
        }

        public WiFiConnection WiFiConnection
        {
            get { return UnitAccess.ReadXml<WiFiConnection>(unit, "WiFiConnection"); }
            set { UnitAccess.WriteXml(unit, "WiFiConnection", value); }
        }

        /// <summary>
        /// Changes made through the returned object are written to the device.
        /// </summary>
        public WiFiConnections WiFiConnections
        {
            get
            {
                WiFiConnections connections = UnitAccess.ReadXml<WiFiConnections>(unit, "WiFiConnections");
                connections.Changed = () => UnitAccess.WriteXml(unit, "WiFiConnections", connections);
                return connections;
            }
            set { UnitAccess.WriteXml(unit, "WiFiConnections", value); }
        }

        public WiFiAccessPoint WiFiAccessPoint
        {
            get { return UnitAccess.ReadXml<WiFiAccessPoint>(unit, "WiFiAccessPoint"); }
            set { UnitAccess.WriteXml(unit, "WiFiAccessPoint", value); }
        }

        /// <summary>
        /// Changes made through the returned object are written to the device.
        /// </summary>
        public WiFiAccessPoints WiFiAccessPoints
        {
            get
            {
                WiFiAccessPoints accessPoints = UnitAccess.ReadXml<WiFiAccessPoints>(unit, "WiFiAccessPoints");
                accessPoints.Changed = () => UnitAccess.WriteXml(unit, "WiFiAccessPoints", accessPoints);
                return accessPoints;
            }
        }

        public ServerConfiguration ServerConfiguration
        {
            get { return UnitAccess.ReadXml<ServerConfiguration>(unit, "ServerConfiguration"); }
            set { UnitAccess.WriteXml(unit, "ServerConfiguration", value); }
        }

        public ProxyServer ProxyServer
        {
            get { return UnitAccess.ReadXml<ProxyServer>(unit, "ProxyServer"); }
            set { UnitAccess.WriteXml(unit, "ProxyServer", value); }
        }

        public FileForwarding FileForwarding
        {
            get { return UnitAccess.ReadXml<FileForwarding>(unit, "FileForwarding"); }
            set { UnitAccess.WriteXml(unit, "FileForwarding", value); }
        }

        #endregion

        #region Status and history

        public LastDownloadItems LastDownloads
        {
            get { return new LastDownloadItems(unit); }
        }

        public DownloadLogItems DownloadLog
        {
            get { return new DownloadLogItems(unit); }
        }

        public IEnumerable<WiFiScanInfo> WiFiScan()
        {
            return UnitAccess.WiFiScan(unit);
        }

        /// <summary>
        /// The mobile network the device is on (identity values MobileNetworkID,
        /// MobileNetworkName, SIMNumber, IMEINumber).
        /// </summary>
        public MobileNetworkInfo MobileNetworkInfo()
        {
            IDictionary<string, string> identity = UnitAccess.Call(unit, () => unit.ReadIdentity());
            MobileNetworkInfo info = new MobileNetworkInfo();
            string value;
            info.ID = identity.TryGetValue("MobileNetworkID", out value) ? value : "";
            info.Name = identity.TryGetValue("MobileNetworkName", out value) ? value : "";
            info.SIMNumber = identity.TryGetValue("SIMNumber", out value) ? value : "";
            info.IMEINumber = identity.TryGetValue("IMEINumber", out value) ? value : "";
            return info;
        }

        #endregion

        #region Files

        public DirectoryList DirectoryList
        {
            get { return directoryList; }
        }

        public byte[] DownloadFile(DirectoryListItem item)
        {
            UnitFile file = directoryList.Find(item.FileID);
            return UnitAccess.Call(unit, () => UnitAccess.ReadWithProgress(file.Path, OnProgress));
        }

        /// <summary>
        /// The driver card analysis the device made of a card file (kept beside it as .dca).
        /// </summary>
        public byte[] DownloadAnalysis(DirectoryListItem item)
        {
            UnitFile file = directoryList.Find(item.FileID);
            string name = "files/" + Path.ChangeExtension(file.Name, DirectoryList.AnalysisExtension);
            if (!unit.Exists(name))
                throw new DigiDeviceException(string.Format("The device has no analysis of {0}.", file.Name));
            return UnitAccess.Call(unit, () => UnitAccess.ReadWithProgress(unit.PathOf(name), OnProgress));
        }

        public void FileStatus(ushort fileId, Status status)
        {
            UnitAccess.Call(unit, () => unit.SetFileStatus(fileId, (byte)(status & ~Status.DriverCardAnalysisAvailable)));
        }

        public void DeleteFile(ushort fileId)
        {
            UnitAccess.Call(unit, () => unit.DeleteFile(fileId));
        }

        public void DeleteAllFiles()
        {
            UnitAccess.Call(unit, () => unit.DeleteAllFiles());
        }

        /// <summary>
        /// Stores a file on the device and returns its id. A firmware file must have a correct
        /// checksum and allow this device's serial number.
        /// </summary>
        public ushort UploadFile(string path)
        {
            byte[] data = File.ReadAllBytes(path);
            if (Firmware.IsFirmware(data))
                CheckFirmware(new Firmware(data));
            UnitAccess.Report(data.Length, OnProgress);
            return UnitAccess.Call(unit, () => unit.WriteFile(Path.GetFileName(path), data));
        }

        #endregion

        #region Firmware

        /// <summary>
        /// Keeps a copy of the configuration block before a firmware change (backup/config.bin).
        /// </summary>
        public void Backup()
        {
            UnitAccess.Call(unit, () =>
            {
                byte[] config = unit.Read("config.bin");
                if (config != null)
                    unit.Write("backup/config.bin", config);
            });
        }

        /// <summary>
        /// Installs an uploaded firmware file. The device restarts and connects again with the
        /// same serial number.
        /// </summary>
        public void Restore(ushort fileId)
        {
            UnitFile file = directoryList.Find(fileId);
            byte[] data = UnitAccess.Call(unit, () => File.ReadAllBytes(file.Path));
            if (!Firmware.IsFirmware(data))
                throw new FirmwareFileException(string.Format("{0} is not a firmware file.", file.Name));
            Firmware firmware = new Firmware(data);
            CheckFirmware(firmware);
            UnitAccess.Call(unit, () =>
            {
                unit.SetIdentity("Firmware", UnitAccess.FormatVersion(firmware.FirmwareVersion));
                unit.Restart(RestartDelay);
            });
        }

        /// <summary>
        /// Restarts the device; it connects again with the same serial number.
        /// </summary>
        public void Reboot()
        {
            UnitAccess.Call(unit, () => unit.Restart(RestartDelay));
        }

        private void CheckFirmware(Firmware firmware)
        {
            if (!firmware.IsChecksumCorrect())
                throw new FirmwareFileException("The firmware file's checksum is not correct.");
            if (!firmware.IsUpgradeAllowed(Identity.SerialNumber))
                throw new FirmwareFileException(string.Format("The firmware file is not for device {0}.", Identity.SerialNumber));
        }

        #endregion

        private void OnProgress(int value, int maximum)
        {
            FileProgressEventHandler handler = Progress;
            if (handler != null)
                handler(this, new FileProgressEventArgs(0, maximum, value));
        }

        /// <summary>
        /// The battery level the unit reports (identity value BatteryLevel, percent), or -1.
        /// </summary>
        internal int ReadBatteryLevel()
        {
            int level;
            string value = unit.Identity("BatteryLevel");
            return value != null && int.TryParse(value, out level) ? level : -1;
        }
    }
}
