using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using digiConnect.Properties;
using HardwareStandIn;
using Valnenix.digiDevice;
using Xunit;
using static digiConnect.Tests.UiThread;

namespace digiConnect.Tests
{
    /// <summary>
    /// The home screen's network jobs through the program's own classes: a networked device's
    /// archive, the options saved and read back, the digiCentral settings gate and the upgrade
    /// prompt's answers. Settings are restored afterwards; the hardware stand-in points at a
    /// temporary folder.
    /// </summary>
    [Collection("Hardware stand-in")]
    public class NetworkJobsTests : IDisposable
    {
        private readonly string root = Path.Combine(Path.GetTempPath(), "NetworkJobsTests-" + Guid.NewGuid().ToString("N"));
        private static readonly Assembly program = typeof(Wizard).Assembly;
        /// <summary>
        /// ApplicationInfo is internal, so the settings path is read from its static property by
        /// name; the file sits beside whatever that directory holds.
        /// </summary>
        private readonly string settingsFile = Path.Combine((string)program.GetType("ObveRix.Utilities.ApplicationInfo")
            .GetProperty("ApplicationDataDirectory").GetValue(null), "application.config");
        private readonly byte[] savedFile;
        private readonly string savedSettings;
        /// <summary>
        /// A field initializer, so it is captured before the constructor body runs and before any
        /// test changes the flag.
        /// </summary>
        private readonly bool savedIsDefaults = ApplicationSettings.IsDefaults;

        public NetworkJobsTests()
        {
            Hardware.Root = root;
            // Null records that no settings file existed, which tells Dispose to delete any file a
            // test wrote instead of restoring one.
            savedFile = File.Exists(settingsFile) ? File.ReadAllBytes(settingsFile) : null;
            using (StringWriter writer = new StringWriter())
            {
                // Restoring the file alone would not undo changes held in memory, so the live
                // default instance is serialized too.
                new System.Xml.Serialization.XmlSerializer(typeof(ApplicationSettings)).Serialize(writer, ApplicationSettings.Default);
                savedSettings = writer.ToString();
            }
        }

        public void Dispose()
        {
            Hardware.Root = null;
            if (savedFile != null)
                File.WriteAllBytes(settingsFile, savedFile);
            else if (File.Exists(settingsFile))
                File.Delete(settingsFile);
            using (StringReader reader = new StringReader(savedSettings))
            {
                object settings = new System.Xml.Serialization.XmlSerializer(typeof(ApplicationSettings)).Deserialize(reader);
                // The deserialized copy replaces the private static instance outright; renaming
                // that field would make GetField return null and Dispose throw.
                typeof(ApplicationSettings).GetField("defaultInstance", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, settings);
            }
            // LoadSettings after an OK in Options leaves IsDefaults false, so the flag is put back
            // separately.
            typeof(ApplicationSettings).GetField("isDefaults", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, savedIsDefaults);
            if (Directory.Exists(root))
                Directory.Delete(root, true);
        }

        #region Helpers

        private static void Click(object owner, string handler)
        {
            // Calls a private event handler directly, with the owner as sender and empty event
            // args; a misspelt handler name makes GetMethod return null and the call throw.
            owner.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, new object[] { owner, EventArgs.Empty });
        }

        /// <summary>
        /// A driver card download (application identification, identification, download date).
        /// </summary>
        private static byte[] DriverCard(string cardNumber, string surname, string firstNames)
        {
            // Each block is a two-byte big-endian file id, a zero byte, a two-byte big-endian
            // length, then the data; for example, id 0x0520 with 143 bytes gives the header 05 20
            // 00 00 8F.
            Func<int, byte[], byte[]> block = (id, data) => new byte[] { (byte)(id >> 8), (byte)id, 0, (byte)(data.Length >> 8), (byte)data.Length }.Concat(data).ToArray();
            // One leading byte, then the text padded to 35 characters, making a 36-byte field;
            // longer text is not cut, so the field grows.
            Func<string, byte[]> name = text => new byte[] { 1 }.Concat(Encoding.ASCII.GetBytes(text.PadRight(35))).ToArray();
            // 1 + 16 + 48 + 36 + 36 + 6 = 143 bytes of identification.
            byte[] identification = new byte[] { 0x0D }.Concat(Encoding.ASCII.GetBytes(cardNumber.PadRight(16))).Concat(new byte[48])
                .Concat(name(surname)).Concat(name(firstNames)).Concat(new byte[6]).ToArray();
            return block(0x0501, new byte[] { 1, 0, 1, 0, 0, 0, 0, 0, 0, 0 })
                .Concat(block(0x0520, identification))
                .Concat(block(0x050E, new byte[] { 0x5F, 0x5E, 0x10, 0x00 })).ToArray();
        }

        #endregion

        /// <summary>
        /// A networked device's panel takes delivery of the file waiting in the unit's outbox and
        /// archives it under the card holder; the outbox is emptied.
        /// </summary>
        [Fact]
        public void NetworkedDeviceFileIsDeliveredAndArchived()
        {
            // The unit folder is named after the loopback address, so AddConnection on that same
            // address finds this unit.
            string unit = Path.Combine(root, Hardware.Networked, IPAddress.Loopback.ToString());
            Directory.CreateDirectory(Path.Combine(unit, "outbox"));
            File.WriteAllText(Path.Combine(unit, "identity.txt"), "Type=DigiTAG\nSerialNumber=89000001\nFirmware=1.0.0.0\n");
            File.WriteAllBytes(Path.Combine(unit, "outbox", "C_net.ddd"), DriverCard("DRV0000012345600", "Okafor", "Chidi"));
            string archive = Path.Combine(root, "archive");
            ApplicationSettings.Default.ArchiveFolder = archive;
            ApplicationSettings.Default.ArchiveFolderHierarchy = true;
            ApplicationSettings.Default.UploadTodigiCentral = false;

            NetworkedDevice device = null;
            // Subscribed before AddConnection, so a connection raised at once is not missed.
            NetworkedDeviceConnectionEventHandler connected = (s, e) => device = e.NetworkedDevice;
            DeviceManager.NetworkedDevices.NetworkedDeviceConnected += connected;
            WizardNetworkedDevice panel = null;
            try
            {
                DeviceManager.NetworkedDevices.AddConnection(IPAddress.Loopback);
                UiThread.RunUi(host =>
                {
                    // The panel is built once, on the UI thread, and only after the connected
                    // event has delivered the device.
                    if (panel == null && device != null)
                    {
                        panel = new WizardNetworkedDevice(device);
                        host.Controls.Add(panel);
                    }
                    // Any .ddd file anywhere under the archive ends the wait; the folder may not
                    // exist until the first file is archived.
                    if (!Directory.Exists(archive) || Directory.GetFiles(archive, "*.ddd", SearchOption.AllDirectories).Length == 0)
                        return false;
                    panel.Close();
                    return true;
                });
            }
            finally
            {
                // Runs even when the wait fails, so the handler and the connection do not carry
                // over into later tests.
                DeviceManager.NetworkedDevices.NetworkedDeviceConnected -= connected;
                DeviceManager.NetworkedDevices.RemoveConnection(IPAddress.Loopback);
            }

            Assert.NotNull(device);
            Assert.Equal("89000001", device.SerialNumber);
            string archived = Directory.GetFiles(archive, "*.ddd", SearchOption.AllDirectories).Single();
            // With the hierarchy on, the file lands under DriverCard, then surname and first
            // names: archive/DriverCard/Okafor Chidi.
            Assert.Equal(Path.Combine(archive, "DriverCard", "Okafor Chidi"), Path.GetDirectoryName(archived));
            Assert.Empty(Directory.GetFiles(Path.Combine(unit, "outbox")));
        }

        /// <summary>
        /// OK in Options saves the archive settings and the networked devices to application.config,
        /// and the next start reads them back; an address that does not parse is not added.
        /// </summary>
        [Fact]
        public void OptionsOkSavesSettingsThatTheNextStartReads()
        {
            string archive = Path.Combine(root, "archive");
            Directory.CreateDirectory(archive);
            UiThread.RunUi(host =>
            {
                using (Options options = new Options())
                {
                    options.Show(host);
                    Field<TextBox>(options, "textBoxArchiveFolder").Text = archive;
                    Field<CheckBox>(options, "checkBoxFolderHierarchy").Checked = false;
                    // An empty address is added first; the Single() check below proves it did not
                    // become a device.
                    Field<Control>(options, "textBoxIPAddress").Text = "";
                    Click(options, "buttonAdd_Click");
                    Field<Control>(options, "textBoxIPAddress").Text = "192.0.2.7";
                    Field<TextBox>(options, "textBoxComment").Text = "depot";
                    Click(options, "buttonAdd_Click");
                    Click(options, "buttonOK_Click");
                    Assert.Equal(DialogResult.OK, options.DialogResult);
                }
                return true;
            });

            // Changed in memory only, so the assertions pass only if LoadSettings really reads the
            // saved file.
            ApplicationSettings.Default.ArchiveFolder = "changed";
            ApplicationSettings.LoadSettings();

            Assert.Equal(archive, ApplicationSettings.Default.ArchiveFolder);
            Assert.False(ApplicationSettings.Default.ArchiveFolderHierarchy);
            NetworkedDevice saved = ApplicationSettings.Default.NetworkedDevices.Single();
            Assert.Equal("192.0.2.7", saved.IPAddress);
            Assert.Equal("depot", saved.Comment);
            // Loading a saved file clears the defaults flag; Dispose restores it.
            Assert.False(ApplicationSettings.IsDefaults);
        }

        /// <summary>
        /// digiCentral settings: turning the upload on is refused with a warning while no device
        /// has been used, and saved once a device has been used.
        /// </summary>
        [Fact]
        public void digiCentralUploadIsRefusedWithoutARecentlyUsedDevice()
        {
            ApplicationSettings.Default.UploadTodigiCentral = false;
            ApplicationSettings.Default.ClearRecentlyUsedDevice();
            DialogResult refused = DialogResult.None, accepted = DialogResult.None;

            // RunUi's result is taken as the number of warnings shown; exactly one is expected,
            // from the first OK.
            int warnings = UiThread.RunUi(host =>
            {
                using (digiCentralSettings settings = new digiCentralSettings())
                {
                    settings.Show(host);
                    Field<CheckBox>(settings, "checkBoxdigiCentral").Checked = true;
                    Field<TextBox>(settings, "textBoxHostName").Text = "localhost";
                    Click(settings, "buttonOK_Click");
                    refused = settings.DialogResult;
                    // The refused OK must leave the stored setting off, not just keep the dialog
                    // open.
                    Assert.False(ApplicationSettings.Default.UploadTodigiCentral);

                    // As the home screen does when a device connects.
                    ApplicationSettings.Default.SetRecentlyUsedDevice("89000002");
                    // The same dialog is reused, so this second OK differs from the first only by
                    // the recently used device.
                    Click(settings, "buttonOK_Click");
                    accepted = settings.DialogResult;
                }
                return true;
            });

            Assert.Equal(1, warnings);
            Assert.NotEqual(DialogResult.OK, refused);
            Assert.Equal(DialogResult.OK, accepted);
            Assert.True(ApplicationSettings.Default.UploadTodigiCentral);
            Assert.Equal("localhost", ApplicationSettings.Default.digiCentralHostName);
        }

        /// <summary>
        /// The upgrade prompt (the SoftwareUpgrade fallback form) answers Download, Remind and
        /// Don't ask again from its buttons, and closing it counts as Remind.
        /// </summary>
        [Fact]
        public void UpgradePromptAnswersFollowTheButtons()
        {
            var answers = new System.Collections.Generic.List<string>();
            // A null entry stands for closing the form without pressing any button.
            foreach (string button in new[] { "buttonDownload", "buttonRemind", "buttonDoNotAskAgain", null })
            {
                UiThread.RunUi(host =>
                {
                    // ApplicationUpgradeBox and SoftwareUpgrade are internal to the program.
                    object box = Activator.CreateInstance(program.GetType("ObveRix.Utilities.ApplicationUpgradeBox"),
                        host, "digiConnect 9.01 is available.", "Upgrade");
                    // The prompt wraps a private Form; its buttons are found on that form by field
                    // name.
                    Form form = Field<Form>(box, "messageBox");
                    // Shown fires once the prompt is on screen, and BeginInvoke defers the click
                    // or close until Show's loop is running, so Show can return an answer.
                    form.Shown += (o, e) => form.BeginInvoke(new Action(() =>
                    {
                        if (button == null)
                            form.Close();
                        else
                            Field<Button>(form, button).PerformClick();
                    }));
                    // Show returns the chosen answer, and its name is recorded for the comparison
                    // below.
                    answers.Add(box.GetType().GetMethod("Show").Invoke(box, null).ToString());
                    return true;
                });
            }

            // Four runs give four answers, in button order; closing the form gives Remind, the
            // same as the Remind button.
            Assert.Equal(new[] { "Download", "Remind", "DoNotAskAgain", "Remind" }, answers);
        }
    }
}
