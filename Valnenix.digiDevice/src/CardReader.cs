/*
 * Drives a card reader unit through its file store: the constructor reads the unit's identity once
 * for name, type, versions and features, and later operations read or write a named file or
 * identity value, mostly wrapped in UnitAccess.Call. Card operations load the whole card.ddd
 * image, split it into elementary files with CardBlock.Parse, and either scan it or patch it in
 * memory and write the image back. Firmware and languages follow a two-step order: an upload
 * stores a checked file, then Restore or Reboot installs it, records its version in the identity
 * and restarts the unit.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Threading.Tasks;
using HardwareStandIn;
using Valnenix.System;
using Valnenix.digiDevice.Files;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// A card reader.
    /// </summary>
    /// <remarks>
    /// Its memory on the unit: card.ddd (the inserted card's contents; absent = no card),
    /// config.bin, languages.txt ("name;native name" a line; identity value Language is the
    /// current one), led.txt (LED state), firmware.bin and languages.bin (uploaded, installed by
    /// Restore and Reboot), wifiscan.txt, network/&lt;type&gt;.xml.
    /// </remarks>
    public class CardReader
    {
        /// <summary>
        /// Milliseconds handed to unit.Restart by both Restore and Reboot.
        /// </summary>
        private const int RestartDelay = 2000;
        /// <summary>
        /// The card image on the unit; its absence is how IsCardInserted and ReadCard tell that no
        /// card is in the slot.
        /// </summary>
        private const string CardFile = "card.ddd";

        /// <summary>EF Card_Download: the last card download date on a driver card, the number
        /// of calibrations since the last download on a workshop card.</summary>
        private const ushort CardDownloadFile = 0x050E;
        /// <summary>EF Application_Identification: its first byte is the card's equipment type.</summary>
        private const ushort ApplicationIdentificationFile = 0x0501;

        private readonly Unit unit;
        /// <summary>
        /// Filled once from the identity at construction, so IsFeatureSupported does not follow
        /// identity changes made later.
        /// </summary>
        private readonly HashSet<Feature> features;

        internal CardReader(Unit unit)
        {
            this.unit = unit;
            IDictionary<string, string> identity = unit.ReadIdentity();
            Name = unit.Name;
            Identity = new Identity(identity, "");
            string value;
            // The CardReaderType value is matched to an enum name ignoring case; without it the
            // type is EMbedded, and a value naming no member makes Enum.Parse throw, so the
            // constructor fails.
            CardReaderType = identity.TryGetValue("CardReaderType", out value) ? (CardReaderType)Enum.Parse(typeof(CardReaderType), value, true) : CardReaderType.EMbedded;
            // When the identity lacks the key, null is passed to ParseVersion.
            FirmwareVersion = UnitAccess.ParseVersion(identity.TryGetValue("Firmware", out value) ? value : null);
            LanguagesVersion = UnitAccess.ParseVersion(identity.TryGetValue("LanguagesVersion", out value) ? value : null);
            features = UnitAccess.ParseFeatures(identity);
        }

        public event CardReadProgressEventHandler CardReadProgress;

        public event FileProgressEventHandler FileProgress;

        public event DataEventHandler DataReceived;

        public event DataEventHandler DataSent;

        public string Name { get; private set; }

        public Identity Identity { get; private set; }

        public CardReaderType CardReaderType { get; private set; }

        public FirmwareVersion FirmwareVersion { get; private set; }

        /// <summary>Null when the reader holds no languages.</summary>
        public FirmwareVersion LanguagesVersion { get; private set; }

        public bool IsFeatureSupported(Feature feature)
        {
            return features.Contains(feature);
        }

        #region Card

        public bool IsCardInserted()
        {
            return UnitAccess.Call(unit, () => unit.Exists(CardFile));
        }

        /// <summary>
        /// Reads the whole inserted card. The equipment type is the first byte of the card's
        /// EF Application_Identification. Progress is raised on the calling thread, one step per
        /// elementary file.
        /// </summary>
        public byte[] GetTachographCardContents(out EquipmentType equipmentType)
        {
            // The whole image is read first, so a missing card throws before any progress is
            // raised.
            byte[] data = ReadCard();
            List<CardBlock> blocks = CardBlock.Parse(data);
            equipmentType = EquipmentType.Reserved;
            // The loop does not stop at the first EF Application_Identification: a later non-empty
            // data block with that id overrides the type, while signature and empty blocks are
            // skipped. Progress is one event per block of either kind; with 4 blocks the handler
            // sees Value 1, 2, 3, 4 with Maximum 4.
            for (int i = 0; i < blocks.Count; i++)
            {
                CardBlock block = blocks[i];
                if (block.FileId == ApplicationIdentificationFile && !block.IsSignature && block.Length > 0)
                    equipmentType = (EquipmentType)data[block.Offset];
                // The event is copied to a local before the null check so the call cannot hit a
                // handler list emptied in between.
                CardReadProgressEventHandler handler = CardReadProgress;
                if (handler != null)
                    handler(this, new CardReadProgressEventArgs(string.Format("EF {0:X4}", block.FileId), i + 1, blocks.Count));
            }
            // Reserved doubles as "not found", so a card whose application byte is Reserved is
            // rejected like one without EF 0501; an image with no complete block also ends here.
            if (equipmentType == EquipmentType.Reserved)
                throw new DigiDeviceException("The card has no application identification.");
            return data;
        }

        /// <summary>
        /// Writes the current time to a driver card's EF Card_Download.
        /// </summary>
        public void WriteTachographCardDownloadDate()
        {
            // The date is encoded from UTC time with ByteArray.FromTimeReal and then patched in by
            // WriteCardDownload.
            WriteCardDownload(ByteArray.FromTimeReal(DateTime.UtcNow));
        }

        /// <summary>
        /// Sets a workshop card's number of calibrations since download to zero.
        /// </summary>
        public void ResetNoOfCalibrationsSinceDownload()
        {
            // Two zero bytes overwrite the first two bytes of EF Card_Download.
            WriteCardDownload(new byte[2]);
        }

        /// <summary>
        /// Reads the full card image, overwrites the start of every non-signature EF Card_Download
        /// block at least value.Length long, and writes the whole image back. Shorter blocks are
        /// left alone; if none qualifies it throws before anything is written. For a 4-byte value
        /// and a block at Offset 120, bytes 120 to 123 change.
        /// </summary>
        private void WriteCardDownload(byte[] value)
        {
            byte[] data = ReadCard();
            bool written = false;
            foreach (CardBlock block in CardBlock.Parse(data))
            {
                if (block.FileId == CardDownloadFile && !block.IsSignature && block.Length >= value.Length)
                {
                    Array.Copy(value, 0, data, block.Offset, value.Length);
                    written = true;
                }
            }
            if (!written)
                throw new DigiDeviceException("The card has no EF Card_Download.");
            // DataSent carries only the patched value, not the image, and is raised before the
            // write, so a handler has seen it even if the write then throws.
            OnData(DataSent, value);
            UnitAccess.Call(unit, () => unit.Write(CardFile, data));
        }

        private byte[] ReadCard()
        {
            byte[] data = UnitAccess.Call(unit, () => unit.Read(CardFile));
            // card.ddd not existing is reported as no inserted card.
            if (data == null)
                throw new DigiDeviceException("No card is inserted.");
            return data;
        }

        #endregion

        #region LED, battery and tests

        public void LEDColor(LEDColor color)
        {
            // The LED state file holds just the enum member's name.
            UnitAccess.Call(unit, () => unit.WriteText("led.txt", color.ToString()));
        }

        /// <summary>
        /// Flashes the LED count times, on and off for period milliseconds each, then returns it
        /// to its previous state.
        /// </summary>
        public void LEDFlash(LEDColor color, int period, int count)
        {
            // Whatever led.txt holds now is kept to restore later; with no file the saved state is
            // Black.
            string previous = UnitAccess.Call(unit, () => unit.ReadText("led.txt")) ?? Valnenix.digiDevice.LEDColor.Black.ToString();
            // The flashing state is written as the color name followed by " flashing".
            UnitAccess.Call(unit, () => unit.WriteText("led.txt", string.Format("{0} flashing", color)));
            // The method returns at once; the restore runs after 2 * period * count milliseconds,
            // so period 250 and count 4 give 2000 ms. That product must stay non-negative and
            // within int range, or Task.Delay throws.
            Task.Delay(2 * period * count).ContinueWith(t =>
            {
                try
                {
                    // This write runs on a pool thread after the delay; an IOException is dropped
                    // so the continuation does not fault.
                    unit.WriteText("led.txt", previous);
                }
                catch (IOException)
                {
                }
            });
        }

        /// <summary>
        /// Battery level in percent (identity value BatteryLevel).
        /// </summary>
        public int BatteryLevel()
        {
            string value = UnitAccess.Call(unit, () => unit.Identity("BatteryLevel"));
            int level;
            // A missing value and text that is not an integer both throw; no range is checked, so
            // any integer is returned as the percentage.
            if (value == null || !int.TryParse(value, out level))
                throw new DigiDeviceException("The card reader does not report a battery level.");
            return level;
        }

        /// <summary>
        /// Wifi: the configured network is in range. Server: the configured server accepts a
        /// connection. CompanyCardId: an account and a key are set.
        /// </summary>
        public SelfTestResult PerformSelfTest(SelfTest test)
        {
            // Any SelfTest value not handled below leaves passed false and reports Failed.
            bool passed = false;
            switch (test)
            {
                case SelfTest.Wifi:
                    WiFiConnection connection = WiFiConnection;
                    // Passes when any scanned network's SSID equals the configured one; a
                    // configuration without an SSID never passes, however many networks are in
                    // range.
                    foreach (WiFiScanInfo network in WiFiScan())
                        passed |= connection.SSID != null && network.SSID == connection.SSID;
                    break;
                case SelfTest.Server:
                    ServerConfiguration server = ServerConfiguration;
                    try
                    {
                        using (TcpClient client = new TcpClient())
                            passed = !string.IsNullOrEmpty(server.HostName) && client.ConnectAsync(server.HostName, server.PortNumber).Wait(5000) && client.Connected;
                    }
                    catch (Exception)
                    {
                        // Any exception from connecting, including a faulted connect rethrown by
                        // Wait, counts as a failure rather than leaving the method.
                        passed = false;
                    }
                    break;
                case SelfTest.CompanyCardId:
                    CompanyCardId id = CompanyCardId;
                    // Only checks that both values are present; nothing is sent to a server.
                    passed = !string.IsNullOrEmpty(id.AccountID) && !string.IsNullOrEmpty(id.Key);
                    break;
            }
            return passed ? SelfTestResult.Passed : SelfTestResult.Failed;
        }

        public IEnumerable<WiFiScanInfo> WiFiScan()
        {
            return UnitAccess.WiFiScan(unit);
        }

        #endregion

        #region Firmware

        /// <summary>
        /// Uploads a firmware file; Restore installs it.
        /// </summary>
        public void UploadFirmware(string path)
        {
            Upload(path, "firmware.bin");
        }

        /// <summary>
        /// Uploads a firmware file's languages; Reboot installs them.
        /// </summary>
        public void UploadLanguages(string path)
        {
            Upload(path, "languages.bin");
        }

        /// <summary>
        /// Installs the uploaded firmware and restarts; the reader connects again as a new
        /// instance.
        /// </summary>
        public void Restore()
        {
            // Install throws when no firmware.bin is on the unit, so the restart is then skipped.
            Install("firmware.bin", "Firmware", f => f.FirmwareVersion);
            UnitAccess.Call(unit, () => unit.Restart(RestartDelay));
        }

        /// <summary>
        /// Installs uploaded languages, if any, and restarts.
        /// </summary>
        public void Reboot()
        {
            // Languages are installed only if uploaded, but the unit restarts either way.
            if (unit.Exists("languages.bin"))
                Install("languages.bin", "LanguagesVersion", f => f.LanguagesVersion);
            UnitAccess.Call(unit, () => unit.Restart(RestartDelay));
        }

        /// <summary>
        /// Checks run in order, firmware format, checksum, then whether the file allows this
        /// reader's serial number, and any failure throws FirmwareFileException before anything is
        /// written.
        /// </summary>
        private void Upload(string path, string name)
        {
            byte[] data = File.ReadAllBytes(path);
            if (!Firmware.IsFirmware(data))
                throw new FirmwareFileException(string.Format("{0} is not a firmware file.", Path.GetFileName(path)));
            Firmware firmware = new Firmware(data);
            if (!firmware.IsChecksumCorrect())
                throw new FirmwareFileException("The firmware file's checksum is not correct.");
            if (!firmware.IsUpgradeAllowed(Identity.SerialNumber))
                throw new FirmwareFileException(string.Format("The firmware file is not for card reader {0}.", Identity.SerialNumber));
            // The reporter is given the file length, and each report reaches FileProgress with 0
            // first, then the maximum and value UnitAccess.Report supplies.
            UnitAccess.Report(data.Length, (value, maximum) =>
            {
                FileProgressEventHandler handler = FileProgress;
                if (handler != null)
                    handler(this, new FileProgressEventArgs(0, maximum, value));
            });
            UnitAccess.Call(unit, () => unit.Write(name, data));
        }

        private void Install(string name, string key, Func<Firmware, FirmwareVersion> version)
        {
            // The stored file is read back and parsed only to take its version through the version
            // selector.
            byte[] data = UnitAccess.Call(unit, () => unit.Read(name));
            if (data == null)
                throw new DigiDeviceException("No firmware has been uploaded.");
            FirmwareVersion installed = version(new Firmware(data));
            // Recording the version and deleting the file share one call; afterwards a second
            // Restore finds no file and throws. If the selector yields null, the identity key
            // keeps its old value but the file is still deleted.
            UnitAccess.Call(unit, () =>
            {
                if (installed != null)
                    unit.SetIdentity(key, UnitAccess.FormatVersion(installed));
                unit.Delete(name);
            });
        }

        #endregion

        #region Configuration

        public CardReaderLanguages Languages
        {
            get
            {
                List<CardReaderLanguage> languages = new List<CardReaderLanguage>();
                // No languages.txt gives an empty list.
                string text = UnitAccess.Call(unit, () => unit.ReadText("languages.txt")) ?? "";
                // Carriage returns are removed so CRLF files split like LF ones; "de;Deutsch"
                // gives Name de and NativeName Deutsch, while "fr" alone uses fr for both. Blank
                // lines are skipped and text after a second semicolon is ignored.
                foreach (string line in text.Replace("\r", "").Split('\n'))
                {
                    string[] parts = line.Split(';');
                    if (parts[0].Trim().Length > 0)
                        languages.Add(new CardReaderLanguage(parts[0].Trim(), parts.Length > 1 ? parts[1].Trim() : parts[0].Trim()));
                }
                // The current language is the identity value Language, and choosing a language
                // writes its Name back to that value; each get reads the file again and builds a
                // new object.
                return new CardReaderLanguages(languages, UnitAccess.Call(unit, () => unit.Identity("Language")),
                    language => UnitAccess.Call(unit, () => unit.SetIdentity("Language", language.Name)));
            }
        }

        public DeviceConfiguration DeviceConfiguration
        {
            // A missing config.bin is parsed as an empty array, with the layout chosen by the
            // identity's device type.
            get { return DeviceConfiguration.FromBytes(Identity.DeviceType, UnitAccess.Call(unit, () => unit.Read("config.bin")) ?? new byte[0]); }
            // The whole block returned by ToBytes replaces config.bin.
            set { UnitAccess.Call(unit, () => unit.Write("config.bin", value.ToBytes())); }
        }

        public WiFiConnection WiFiConnection
        {
            // Each of these settings is stored as XML through UnitAccess under the given name and
            // read again on every get.
            get { return UnitAccess.ReadXml<WiFiConnection>(unit, "WiFiConnection"); }
            set { UnitAccess.WriteXml(unit, "WiFiConnection", value); }
        }

        public ServerConfiguration ServerConfiguration
        {
            get { return UnitAccess.ReadXml<ServerConfiguration>(unit, "ServerConfiguration"); }
            set { UnitAccess.WriteXml(unit, "ServerConfiguration", value); }
        }

        public CompanyCardId CompanyCardId
        {
            get { return UnitAccess.ReadXml<CompanyCardId>(unit, "CompanyCardId"); }
            set { UnitAccess.WriteXml(unit, "CompanyCardId", value); }
        }

        #endregion

        /// <summary>
        /// Takes the event's delegate as a value, so callers pass the event itself, read at call
        /// time.
        /// </summary>
        private void OnData(DataEventHandler handler, byte[] data)
        {
            if (handler != null)
                handler(this, new DataEventArgs(data));
        }
    }
}
