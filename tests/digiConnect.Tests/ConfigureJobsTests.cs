using System;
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
    /// Configuring a device and changing its firmware, through Configure, FirmwareProgress and the
    /// device library against the hardware stand-in.
    /// </summary>
    [Collection("Hardware stand-in")]
    public class ConfigureJobsTests : IDisposable
    {
        /// <summary>
        /// Static, so all tests of the class share one root; units are kept apart by their serial
        /// numbers.
        /// </summary>
        private static readonly string root = Path.Combine(Path.GetTempPath(), "ConfigureJobsTests-" + Guid.NewGuid().ToString("N"));

        public ConfigureJobsTests()
        {
            Hardware.Root = root;
        }

        public void Dispose()
        {
            Hardware.Root = null;
        }

        #region Units, reconnecting and private members

        /// <summary>
        /// Plugs in a unit whose memory holds a server configuration, as a device's does, and
        /// returns the device once the library reports it.
        /// </summary>
        private static Device Connect(string serial, string identity)
        {
            string folder = Path.Combine(root, Hardware.Devices, serial);
            // The server configuration is written before identity.txt, so it is already in the
            // unit's memory when the identity file plugs the unit in.
            Directory.CreateDirectory(Path.Combine(folder, "network"));
            File.WriteAllText(Path.Combine(folder, "network", "ServerConfiguration.xml"),
                "<ServerConfiguration><HostName>127.0.0.1</HostName><PortNumber>4616</PortNumber></ServerConfiguration>");
            // Writing the identity is passed as the action, so the handler is attached before the
            // unit connects.
            return Reconnected(serial, () => File.WriteAllText(Path.Combine(folder, "identity.txt"), identity));
        }

        /// <summary>
        /// The device object the library reports for the serial number after the action.
        /// </summary>
        private static Device Reconnected(string serial, Action act)
        {
            Device device = null;
            // Only the unit with this serial is kept; a reboot's reconnect produces a new Device
            // object for the same serial.
            DeviceConnectionEventHandler handler = (s, e) => { if (e.Device.Identity.SerialNumber == serial) device = e.Device; };
            DeviceManager.Devices.DeviceConnected += handler;
            try
            {
                // Runs only after the handler is attached, so a connection raised during the
                // action is caught.
                act();
                // Up to 10 s; on a timeout device stays null and the assert below fails.
                SpinWait.SpinUntil(() => device != null, 10000);
            }
            finally
            {
                // In finally, so the handler is detached even when the action throws.
                DeviceManager.Devices.DeviceConnected -= handler;
            }
            Assert.NotNull(device);
            return device;
        }

        private static void Call(object owner, string name, params object[] arguments)
        {
            // Looks up a private instance method by name on the runtime type. A misspelt name
            // makes GetMethod return null, and Invoke then throws a NullReferenceException.
            // Exceptions from the handler arrive wrapped in a TargetInvocationException.
            owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, arguments);
        }

        /// <summary>
        /// A firmware file in the stand-in's format, for any serial number.
        /// </summary>
        private static string FirmwareFile(byte major, byte minor)
        {
            byte[] firmware = Encoding.ASCII.GetBytes("VXFW").Concat(new byte[] { major, minor, 0, 0, 0xFF, 0xFF, 0xFF, 0xFF, 0, 7, 7, 7 }).ToArray();
            // The checksum is the plain sum of every byte, appended big-endian below; DeviceTests
            // shows that a sum off by one is refused.
            uint sum = (uint)firmware.Sum(b => b);
            // The path is the same on every call, so a second firmware file replaces the first.
            string path = Path.Combine(root, "firmware.bin");
            File.WriteAllBytes(path, firmware.Concat(new byte[] { (byte)(sum >> 24), (byte)(sum >> 16), (byte)(sum >> 8), (byte)sum }).ToArray());
            return path;
        }

        #endregion

        [Fact]
        public void ConfigureApplyWritesTheEditedPagesAndReopensWithThem()
        {
            Device device = Connect("20000002", "Type=digidl\nFirmware=4.2.0.0\nConnectivity=LocalAreaNetwork\n");
            bool rebootRequired = false;
            using (Configure configure = new Configure(device, null))
            {
                configure.RebootRequired += (s, e) => rebootRequired = true;
                Button apply = Field<Button>(configure, "buttonApply");
                // Apply starts disabled and becomes enabled only after a page is edited, as the
                // next asserts check.
                Assert.False(apply.Enabled);

                Field<Configuredigidl>(configure, "configuredigidl").LogSendInterval = 12;
                ConfigureServer server = Field<ConfigureServer>(configure, "configureServer");
                server.HostName = "digicentral.example";
                server.PortNumber = 4700;
                Assert.True(apply.Enabled);
                // The handler is called directly with the button as sender; apply is disabled
                // again once the pages are written.
                Call(configure, "buttonApply_Click", apply, EventArgs.Empty);
                Assert.False(apply.Enabled);
                // digidl asks for its restart only once the dialog has closed.
                Assert.False(rebootRequired);
                configure.Close();
            }
            // Set only by the time the using block has closed the dialog, after the check above it
            // showed false.
            Assert.True(rebootRequired);

            // Rebooting is the action, so the handler sees the unit come back and returns the new
            // Device holding the written settings.
            Device reconnected = Reconnected("20000002", device.Reboot);
            using (Configure configure = new Configure(reconnected, null))
            {
                Assert.Equal(12, Field<Configuredigidl>(configure, "configuredigidl").LogSendInterval);
                Assert.Equal("digicentral.example", Field<ConfigureServer>(configure, "configureServer").HostName);
                Assert.Equal(4700, Field<ConfigureServer>(configure, "configureServer").PortNumber);
            }
        }

        /// <summary>
        /// West of Greenwich the time zone is a negative count of half hours held in a byte: the
        /// digifob page and the clock synchronisation both store it as a signed byte, and the
        /// pages select it again when it is read back.
        /// </summary>
        [Fact]
        public void NegativeTimeOffsetsAreStoredAsSignedHalfHours()
        {
            // The page is hosted on a form, which disposes it at the end of the block.
            using (Form form = new Form())
            {
                Configuredigifob page = new Configuredigifob();
                form.Controls.Add(page);
                ComboBox offsets = Field<ComboBox>(page, "comboTimeOffset");
                Assert.Equal("+14:00", offsets.GetItemText(offsets.Items[offsets.Items.Count - 1]));
                offsets.SelectedIndex = offsets.FindStringExact("-01:00");
                // -01:00 is -2 half hours, and as an unsigned byte that is 256 - 2 = 254.
                Assert.Equal(254, page.LocalTimeOffset);
                offsets.SelectedIndex = 0;
                // The selection is moved away first, so selecting -01:00 again can only come from
                // setting 254.
                page.LocalTimeOffset = 254;
                Assert.Equal("-01:00", offsets.Text);
            }

            Device device = Connect("20000007", "Type=digivu3\nFirmware=3.4.0.0\nFeatures=TimeZone,AutoDisplayMode\n");
            string tz = Environment.GetEnvironmentVariable("TZ");
            // Bogota is UTC-5 with no daylight saving, so the offset is -10 half hours, read back
            // below as 256 - 10 = 246.
            Environment.SetEnvironmentVariable("TZ", "America/Bogota");
            // Clearing the cache makes TimeZoneInfo.Local read the new TZ value, and the finally
            // block clears it again after restoring TZ.
            TimeZoneInfo.ClearCachedData();
            try
            {
                using (Configure configure = new Configure(device, null))
                {
                    ConfigureOptions options = Field<ConfigureOptions>(configure, "configureOptions");
                    Field<CheckBox>(options, "checkBoxLocalTimeOffset").Checked = true;
                    // With the local offset box ticked, synchronising the clock sends the
                    // machine's time zone to the device.
                    Call(options, "buttonSynchroniseClock_Click", null, EventArgs.Empty);
                }
            }
            finally
            {
                // Restored in finally so later tests see the original zone, even if the
                // synchronisation throws.
                Environment.SetEnvironmentVariable("TZ", tz);
                TimeZoneInfo.ClearCachedData();
            }
            // A new Configure reads the time zone back from the device, not from the first
            // dialog's controls.
            using (Configure configure = new Configure(device, null))
            {
                Assert.Equal(246, Field<ConfigureOptions>(configure, "configureOptions").TimeZone);
            }
        }

        [Fact]
        public void VehicleUnitDownloadOptionsSetOnTheirPagesRoundTripThroughTheDevice()
        {
            Device device = Connect("20000003", "Type=digifobpro\nFirmware=2.1.0.0\nFeatures=VUDownload,VUDownloadDateRange\n");
            DateTime start = new DateTime(2024, 3, 1);
            using (Configure configure = new Configure(device, null))
            {
                VehicleUnitDownload all = Field<VehicleUnitDownload>(configure, "allDownload");
                // A raw value cast to the enum; the asserts below expect the same raw value back
                // from the device and from a reopened page.
                all.TREP02 = (VUDownloadOptions.TREP02)30;
                all.TREP05 = true;
                VehicleUnitDownload custom = Field<VehicleUnitDownload>(configure, "customDownload");
                custom.TREP02 = VUDownloadOptions.TREP02.Range;
                custom.DateRangeStart = start;
                Call(configure, "buttonApply_Click", null, EventArgs.Empty);
                configure.Close();
            }

            // Read straight from the device, not from the dialog, to show that Apply wrote the
            // options.
            VUDownloadOptions options = device.VUDownloadOptions;
            Assert.Equal((VUDownloadOptions.TREP02)30, options.All.TREP02);
            Assert.True(options.All.TREP05);
            Assert.Equal(VUDownloadOptions.TREP02.Range, options.Custom.TREP02);
            Assert.Equal(start, (DateTime)options.DownloadDateRange.Start);
            using (Configure configure = new Configure(device, null))
            {
                Assert.Equal((VUDownloadOptions.TREP02)30, Field<VehicleUnitDownload>(configure, "allDownload").TREP02);
                // The start set on the custom page reads back on the latest page, because the
                // device holds one DownloadDateRange.
                Assert.Equal(start, (DateTime)Field<VehicleUnitDownload>(configure, "latestDownload").DateRangeStart);
            }
        }

        [Fact]
        public void FirmwareProgressRunsEveryStageAndTheDeviceComesBackWithTheNewVersion()
        {
            Device device = Connect("20000004", "Type=digivu3\nFirmware=3.4.0.0\nFeatures=FirmwareUpgrade\n");
            // Written into the unit's folder before the upgrade, and expected in its backup folder
            // afterwards.
            File.WriteAllBytes(Path.Combine(root, Hardware.Devices, "20000004", "config.bin"), new byte[] { 1, 2, 3 });
            string file = FirmwareFile(3, 6);
            FirmwareProgress progress;
            string[] stages = UiThread.RunStages(() => new FirmwareProgress(device, file), p => p.ShowFirmwareUpgrade(), out progress);

            // One result per stage; all five must report success.
            Assert.Equal(new[] { "success", "success", "success", "success", "success" }, stages);
            Assert.Equal("3.6.0.0", progress.Device.FirmwareVersion.ToString());
            // After the upgrade the unit lists no files, so the firmware file uploaded for it does
            // not stay on the device.
            Assert.Empty(progress.Device.DirectoryList);
            Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(Path.Combine(root, Hardware.Devices, "20000004", "backup", "config.bin")));
        }

        [Fact]
        public void ConfigurationFileUploadRebootsTheDeviceAndWaitsForIt()
        {
            Device device = Connect("20000005", "Type=digipostpro\nFeatures=DeviceFileDecryption\n");
            string file = Path.Combine(root, "settings.cfg");
            File.WriteAllBytes(file, new byte[] { 1, 2, 3, 4 });
            FirmwareProgress progress;
            string[] stages = UiThread.RunStages(() => new FirmwareProgress(device, file), p => p.ShowConfigurationFileUpload(), out progress);

            Assert.Equal(new[] { "success", "success", "success" }, stages);
            // A different Device object, so the job waited for the reboot and now holds the
            // reconnected device.
            Assert.NotSame(device, progress.Device);
            // The uploaded file is stored in the unit's files folder under its own name with
            // unchanged bytes.
            Assert.Equal(new byte[] { 1, 2, 3, 4 }, File.ReadAllBytes(Path.Combine(root, Hardware.Devices, "20000005", "files", "settings.cfg")));
        }

        /// <summary>
        /// New on the access point list passes fresh server and proxy settings; the dialog shows
        /// the default digiCentral and proxy ports in its 1 to 65535 fields, with no proxy in use.
        /// </summary>
        [Fact]
        public void WiFiSettingsOpensForANewAccessPoint()
        {
            Device device = Connect("20000006", "Type=digidl\nFirmware=4.2.0.0\nConnectivity=WiFi\n");
            // Fresh objects, as New on the access point list passes them.
            using (WiFiSettings settings = new WiFiSettings(device, new WiFiConnection(), new LANConnection(), new ServerConfiguration(), new ProxyServer()))
            {
                // Called directly: Show would hand an exception from Load to the thread
                // exception handler instead of the test.
                Call(settings, "OnLoad", EventArgs.Empty);

                // 4616 is the digiCentral port and 1080 the proxy port the dialog is expected to
                // show.
                Assert.Equal(4616, Field<NumericUpDown>(settings, "numericPortNumber").Value);
                Assert.Equal(1080, Field<NumericUpDown>(settings, "numericProxyPortNumber").Value);
                Assert.False(Field<CheckBox>(settings, "checkBoxUseProxy").Checked);
            }
        }
    }
}
