using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using HardwareStandIn;
using Valnenix.digiDevice;
using Xunit;
using static digiConnect.Tests.UiThread;

namespace digiConnect.Tests
{
    /// <summary>
    /// Card readers, direct downloaders and remote devices through the program's own classes:
    /// reading a card into the archive, configuring and upgrading a reader, downloading from a
    /// Bluetooth downloader and connecting a remote device.
    /// </summary>
    [Collection("Hardware stand-in")]
    public class ReaderJobsTests : IDisposable
    {
        private readonly string root = Path.Combine(Path.GetTempPath(), "ReaderJobsTests-" + Guid.NewGuid().ToString("N"));
        private readonly string archive;
        private readonly string archiveFolder;
        private readonly bool archiveFolderHierarchy;
        private readonly int namingConvention;

        public ReaderJobsTests()
        {
            Hardware.Root = root;
            archive = Path.Combine(root, "archive");
            Properties.ApplicationSettings settings = Properties.ApplicationSettings.Default;
            archiveFolder = settings.ArchiveFolder;
            archiveFolderHierarchy = settings.ArchiveFolderHierarchy;
            namingConvention = settings.NamingConvention;
            settings.ArchiveFolder = archive;
            settings.ArchiveFolderHierarchy = true;
            settings.NamingConvention = 0;
        }

        public void Dispose()
        {
            Properties.ApplicationSettings settings = Properties.ApplicationSettings.Default;
            settings.ArchiveFolder = archiveFolder;
            settings.ArchiveFolderHierarchy = archiveFolderHierarchy;
            settings.NamingConvention = namingConvention;
            Hardware.Root = null;
        }

        #region Units, cards and firmware

        private string Unit(string kind, string name, string identity)
        {
            string folder = Path.Combine(root, kind, name);
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "identity.txt"), identity);
            return folder;
        }

        private static byte[] Block(int fileId, byte[] data)
        {
            return new byte[] { (byte)(fileId >> 8), (byte)fileId, 0, (byte)(data.Length >> 8), (byte)data.Length }.Concat(data).ToArray();
        }

        private static byte[] Name(string text, int length)
        {
            return new byte[] { 1 }.Concat(Encoding.ASCII.GetBytes(text.PadRight(length - 1))).ToArray();
        }

        /// <summary>
        /// A driver card: application identification, identification and a download date of 0.
        /// </summary>
        private static byte[] DriverCard(string cardNumber, string surname, string firstNames)
        {
            byte[] identification = new byte[] { 0x0D }.Concat(Encoding.ASCII.GetBytes(cardNumber.PadRight(16))).Concat(new byte[48])
                .Concat(Name(surname, 36)).Concat(Name(firstNames, 36)).Concat(new byte[6]).ToArray();
            return Block(0x0501, new byte[] { 1, 0, 1, 0, 0, 0, 0, 0, 0, 0 })
                .Concat(Block(0x0520, identification))
                .Concat(Block(0x050E, new byte[4])).ToArray();
        }

        /// <summary>
        /// Firmware as the readers take it: magic, versions, an empty serial prefix, the image and
        /// the sum of all bytes before it.
        /// </summary>
        private string Firmware(byte[] version, byte[] languages)
        {
            byte[] body = Encoding.ASCII.GetBytes("VXFW").Concat(version).Concat(languages).Concat(new byte[] { 0, 7, 7, 7 }).ToArray();
            uint sum = (uint)body.Sum(b => b);
            string path = Path.Combine(root, "firmware.bin");
            File.WriteAllBytes(path, body.Concat(new byte[] { (byte)(sum >> 24), (byte)(sum >> 16), (byte)(sum >> 8), (byte)sum }).ToArray());
            return path;
        }

        private static CardReader ConnectReader(string name, Action plugIn)
        {
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                CardReader reader = null;
                CardReaderConnectionEventHandler handler = (s, e) => { if (e.CardReader.Name == name) { reader = e.CardReader; done.Set(); } };
                DeviceManager.CardReaders.CardReaderConnected += handler;
                try
                {
                    plugIn();
                    Assert.True(done.Wait(10000), "reader " + name + " did not connect");
                    return reader;
                }
                finally
                {
                    DeviceManager.CardReaders.CardReaderConnected -= handler;
                }
            }
        }

        private static object Call(object target, string name, params object[] args)
        {
            return target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
        }

        #endregion

        /// <summary>
        /// The reader panel's worker reads an inserted driver card, archives it under the naming
        /// convention, and only then writes the download date to the card.
        /// </summary>
        [Fact]
        public void InsertedCardIsArchivedAndItsDownloadDateWritten()
        {
            CardReader reader = ConnectReader("fob1", () => Unit(Hardware.CardReaders, "fob1", "Type=digifob\nCardReaderType=Minilogger\n"));
            string cardFile = Path.Combine(root, Hardware.CardReaders, "fob1", "card.ddd");
            File.WriteAllBytes(cardFile, DriverCard("DRV0000012345600", "Jones", "Bob"));
            Func<DateTime> downloadDate = () =>
            {
                byte[] written = File.ReadAllBytes(cardFile);
                return new DateTime(1970, 1, 1).AddSeconds((uint)(written[written.Length - 4] << 24 | written[written.Length - 3] << 16 | written[written.Length - 2] << 8 | written[written.Length - 1]));
            };

            WizardCardReader panel = null;
            UiThread.RunUi(host =>
            {
                // Made inside the message loop, as the home screen makes its panels; the panel's
                // worker polls the reader each second. The card is done once the worker's progress
                // popup is gone and the date is written (the card is not written without the popup).
                if (panel == null)
                    host.Controls.Add(panel = new WizardCardReader(reader));
                else if (Field<object>(panel, "cardReaderProgress") == null && downloadDate().Year != 1970)
                {
                    panel.Close();
                    return true;
                }
                return false;
            });

            Assert.Matches(@"^C_\d{8}_\d{4}_B_Jones_DRV0000012345600\.ddd$", Path.GetFileName(Directory.GetFiles(Path.Combine(archive, "DriverCard", "Jones Bob")).Single()));
            Assert.InRange(downloadDate(), DateTime.UtcNow.AddMinutes(-2), DateTime.UtcNow.AddMinutes(1));
        }

        /// <summary>
        /// Stop on a reader panel lists the reader as excluded and closes the panel, so the home
        /// screen offers it no panel any more (Wizard skips excluded names).
        /// </summary>
        [Fact]
        public void StopListsReaderAsExcluded()
        {
            CardReader reader = ConnectReader("fob3", () => Unit(Hardware.CardReaders, "fob3", "Type=digifob\n"));
            List<string> excluded = Properties.ApplicationSettings.Default.ExcludedCardReaders;
            Properties.ApplicationSettings.Default.ExcludedCardReaders = new List<string>();
            bool closed = false;
            try
            {
                // RunUi's context brings the panel's worker completion back to this thread, which
                // Close waits for.
                UiThread.RunUi(host =>
                {
                    using (Form form = new Form())
                    {
                        WizardCardReader panel = new WizardCardReader(reader);
                        panel.PanelClosed += (o, e) => closed = true;
                        form.Controls.Add(panel);
                        form.Show(host);
                        Call(panel, "toolStripMenu_Click", Field<TaskButton>(panel, "taskItemStop"), EventArgs.Empty);
                    }
                    return true;
                });
                Assert.True(closed);
                Assert.Equal(new[] { "fob3" }, Properties.ApplicationSettings.Default.ExcludedCardReaders);
            }
            finally
            {
                Properties.ApplicationSettings.Default.ExcludedCardReaders = excluded;
                Properties.ApplicationSettings.SaveSettings();
            }
        }

        /// <summary>
        /// The digifob page writes language, time zone, POA as break and the analysis flags to the
        /// reader, and a new Configure shows them again.
        /// </summary>
        [Fact]
        public void DigifobConfigurationRoundTrip()
        {
            // The reader is plugged in (its identity written) only once the test listens for it.
            string folder = Path.Combine(root, Hardware.CardReaders, "fob2");
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "languages.txt"), "English;English\nGerman;Deutsch\n");
            CardReader reader = ConnectReader("fob2", () => Unit(Hardware.CardReaders, "fob2", "Type=digifob\nFirmware=1.0.0.0\nLanguage=English\n"));

            UiThread.OnUiThread(() =>
            {
                using (Configure configure = new Configure(reader))
                {
                    Configuredigifob page = Field<Configuredigifob>(configure, "configuredigifob");
                    Assert.Equal("English", page.SelectedLanguage.Name);
                    Field<ComboBox>(page, "comboBoxLanguages").SelectedValue = "German";
                    page.LocalTimeOffset = 2;
                    page.POAIsBreak = true;
                    page.AnalysisIncludesSummaries = true;
                    page.AnalysisIncludesLatest = true;
                    Call(configure, "SavedigifobConfiguration");
                }
                using (Configure configure = new Configure(reader))
                {
                    Configuredigifob page = Field<Configuredigifob>(configure, "configuredigifob");
                    Assert.Equal("German", page.SelectedLanguage.Name);
                    Assert.Equal(2, page.LocalTimeOffset);
                    Assert.True(page.POAIsBreak);
                    Assert.False(page.AnalysisIncludesInfringements);
                    Assert.True(page.AnalysisIncludesSummaries);
                    Assert.True(page.AnalysisIncludesLatest);
                }
            });

            digifobConfiguration saved = (digifobConfiguration)reader.DeviceConfiguration;
            Assert.Equal(AnalysisIncludes.Summaries | AnalysisIncludes.Latest, saved.AnalysisIncludes);
            Assert.Contains("Language=German", File.ReadAllText(Path.Combine(folder, "identity.txt")));
        }

        /// <summary>
        /// The firmware form runs every stage for a reader, and the reader comes back with the new
        /// firmware and languages versions.
        /// </summary>
        [Fact]
        public void ReaderFirmwareStagesRunAndReaderReconnects()
        {
            CardReader reader = ConnectReader("card4", () => Unit(Hardware.CardReaders, "card4",
                "Type=digicard4\nSerialNumber=71000001\nFirmware=2.1.1.0\nLanguagesVersion=1.2.0.0\nFeatures=FirmwareUpgrade,DeviceFileDecryption,Languages\n"));
            string file = Firmware(new byte[] { 2, 2, 1, 0 }, new byte[] { 1, 3, 0, 0 });

            string[] results = UiThread.RunStages(() => new FirmwareProgress(reader, file), p => p.ShowFirmwareUpgrade(), out _);

            Assert.Equal(4, results.Length);
            Assert.All(results, key => Assert.Equal("success", key));
            string identity = File.ReadAllText(Path.Combine(root, Hardware.CardReaders, "card4", "identity.txt"));
            Assert.Contains("Firmware=2.2.1.0", identity);
            Assert.Contains("LanguagesVersion=1.3.0.0", identity);
        }

        /// <summary>
        /// The direct downloader's panel downloads the card in slot 1; the download arrives
        /// through DownloadComplete and the panel archives it as a driver card file.
        /// </summary>
        [Fact]
        public void DirectDownloaderDownloadsArriveAndAreArchived()
        {
            string folder = Unit(Hardware.Bluetooth, "BLE-01", "Type=KlineMod\nSerialNumber=91000001\nName=digiBLE_91000001\n");
            File.WriteAllText(Path.Combine(folder, "kline.txt"), "VRN=XY12 ABC\nSlot1.CardPresent=Driver\nSlot2.CardPresent=Company\n");
            File.WriteAllBytes(Path.Combine(folder, "slot1.ddd"), DriverCard("DRV0000077777700", "Smith", "Ann"));

            DirectDownloader downloader = null;
            using (ManualResetEventSlim connected = new ManualResetEventSlim())
            {
                DirectDownloaderConnectionEventHandler handler = (s, e) => { downloader = e.DirectDownloader; connected.Set(); };
                DeviceManager.DirectDownloaders.DirectDownloaderConnected += handler;
                try
                {
                    DeviceManager.DirectDownloaders.AddConnection("BLE-01");
                    Assert.True(connected.Wait(10000), "the downloader did not connect");
                }
                finally
                {
                    DeviceManager.DirectDownloaders.DirectDownloaderConnected -= handler;
                    DeviceManager.DirectDownloaders.RemoveConnection("BLE-01");
                }
            }

            WizardDirectDownloader panel = null;
            UiThread.RunUi(host =>
            {
                if (panel == null)
                {
                    host.Controls.Add(panel = new WizardDirectDownloader(downloader));
                    Call(panel, "toolStripMenu_Click", Field<DownloadInfoButton>(panel, "taskItemSlot1"), EventArgs.Empty);
                    return false;
                }
                // The panel clears the download in progress once it has handled DownloadComplete.
                if (Field<DownloadInfoButton>(panel, "downloadInProgress") != null)
                    return false;
                panel.Close();
                return true;
            });

            Assert.Single(Directory.GetFiles(Path.Combine(archive, "DriverCard", "Smith Ann")));
        }

        /// <summary>
        /// The remote-connect dialog refuses a wrong unlock code with its message and stays
        /// open; the right code connects the device and closes the dialog.
        /// </summary>
        [Fact]
        public void RemoteConnectRefusesWrongUnlockCodeAndConnectsWithTheRightOne()
        {
            Unit(Hardware.Remote, "41000001", "Type=digidleex\nUnlockCode=7391-KQ\n");
            List<string> messages = new List<string>();
            Device device = null;
            DeviceConnectionEventHandler handler = (s, e) => { if (e.Device.Identity.SerialNumber == "41000001") device = e.Device; };
            DeviceManager.Devices.DeviceConnected += handler;
            try
            {
                UiThread.OnUiThread(() =>
                {
                    MqttDialog dialog = new MqttDialog { Devices = new Dictionary<string, WizardDevice>() };
                    dialog.Show();
                    // The warning is a modal message box; it is read and dismissed as the user
                    // would.
                    System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
                    timer.Tick += (o, e) =>
                    {
                        foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                        {
                            if (form != dialog && form.Modal && !form.InvokeRequired)
                            {
                                // Mono's message box draws its text itself and keeps it in a field.
                                FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                                messages.Add(text == null ? form.Text : (string)text.GetValue(form));
                                form.Close();
                            }
                        }
                    };
                    timer.Start();

                    Field<TextBox>(dialog, "textBoxSerialNumber").Text = "41000001";
                    Field<TextBox>(dialog, "textBoxUnlockCode").Text = "1111-aa";
                    Field<Button>(dialog, "buttonAdd").PerformClick();
                    Assert.True(dialog.Visible);
                    Assert.Equal("1111-AA", Field<TextBox>(dialog, "textBoxUnlockCode").Text);

                    Field<TextBox>(dialog, "textBoxUnlockCode").Text = "7391-kq";
                    Field<Button>(dialog, "buttonAdd").PerformClick();
                    timer.Stop();
                    Assert.True(dialog.IsDisposed || !dialog.Visible);
                });
                Assert.True(SpinWait.SpinUntil(() => device != null, 10000), "the remote device did not connect");
            }
            finally
            {
                DeviceManager.Devices.DeviceConnected -= handler;
            }

            Assert.Contains(messages, m => m.Contains("Check the serial number and unlock code."));
        }
    }
}
