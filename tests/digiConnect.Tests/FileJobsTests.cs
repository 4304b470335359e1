using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;
using HardwareStandIn;
using Valnenix.digiDevice;
using Valnenix.digiDevice.Files;
using Valnenix.System;
using Xunit;

namespace digiConnect.Tests
{
    /// <summary>
    /// The jobs behind a download device's panel: its files, download log, last downloads,
    /// status and battery, through the program's classes on the hardware stand-in.
    /// </summary>
    [Collection("Hardware stand-in")]
    public class FileJobsTests : IDisposable
    {
        /// <summary>
        /// An instance field, so every test gets its own root, which Dispose deletes.
        /// </summary>
        private readonly string root = Path.Combine(Path.GetTempPath(), "FileJobsTests-" + Guid.NewGuid().ToString("N"));

        public FileJobsTests()
        {
            Hardware.Root = root;
        }

        public void Dispose()
        {
            Hardware.Root = null;
            // Recursive, taking every unit, archive and module file written under the root.
            Directory.Delete(root, true);
        }

        #region Units and files

        private Device Connect(string serial, string identity)
        {
            Device device = null;
            DeviceConnectionEventHandler handler = (s, e) => { if (e.Device.Identity.SerialNumber == serial) device = e.Device; };
            DeviceManager.Devices.DeviceConnected += handler;
            try
            {
                Unit(serial, identity);
                SpinWait.SpinUntil(() => device != null, 5000);
            }
            finally
            {
                DeviceManager.Devices.DeviceConnected -= handler;
            }
            Assert.NotNull(device);
            return device;
        }

        private string Unit(string serial, string identity)
        {
            string folder = Path.Combine(root, Hardware.Devices, serial);
            // Creating the files subfolder also creates the unit folder, so identity.txt can be
            // written next, which plugs the unit in.
            Directory.CreateDirectory(Path.Combine(folder, "files"));
            File.WriteAllText(Path.Combine(folder, "identity.txt"), identity);
            return folder;
        }

        private static byte[] BigEndian(uint value)
        {
            return new byte[] { (byte)(value >> 24), (byte)(value >> 16), (byte)(value >> 8), (byte)value };
        }

        private static byte[] Block(int fileId, byte[] data)
        {
            // Unlike DeviceTests, the type byte is always 0 here.
            return new byte[] { (byte)(fileId >> 8), (byte)fileId, 0, (byte)(data.Length >> 8), (byte)data.Length }.Concat(data).ToArray();
        }

        private static byte[] Text(string text, int length)
        {
            // Padding only, with no code page byte; DriverCard and VehicleUnit add the 1 byte
            // themselves where a field needs it.
            return Encoding.ASCII.GetBytes(text.PadRight(length));
        }

        /// <summary>
        /// A driver card download: application identification, identification and card download.
        /// </summary>
        private static byte[] DriverCard(string cardNumber, string surname, string firstNames, uint lastDownload)
        {
            // The same 143 bytes as in the other test classes: 0x0D, the 16-character card number,
            // 48 zero bytes, the two 1-plus-35 name fields and 6 zero bytes.
            byte[] identification = new byte[] { 0x0D }.Concat(Text(cardNumber, 16)).Concat(new byte[48])
                .Concat(new byte[] { 1 }).Concat(Text(surname, 35)).Concat(new byte[] { 1 }).Concat(Text(firstNames, 35)).Concat(new byte[6]).ToArray();
            return Block(0x0501, new byte[] { 1, 0, 1, 0, 0, 0, 0, 0, 0, 0 })
                .Concat(Block(0x0520, identification))
                .Concat(Block(0x050E, BigEndian(lastDownload))).ToArray();
        }

        /// <summary>
        /// A first generation vehicle unit download: the overview (certificates, VIN, the
        /// registration padded to 13 characters, the VU time, no locks or controls) and one day
        /// of activities, each with its signature.
        /// </summary>
        private static byte[] VehicleUnit(string registration, uint time)
        {
            // The overview is 2 + 388 + 17 + 2 + 13 + 4 + 67 + 2 + 128 = 623 bytes. "AB12 CDE" has
            // 8 characters and gets 5 spaces of padding to reach 13. The VU time sits right after
            // the registration.
            byte[] overview = new byte[] { 0x76, 0x01 }.Concat(new byte[388]).Concat(Text("VIN00000000000001", 17))
                .Concat(new byte[] { 0x0D, 1 }).Concat(Text(registration, 13)).Concat(BigEndian(time))
                .Concat(new byte[8 + 1 + 58]).Concat(new byte[] { 0, 0 }).Concat(new byte[128]).ToArray();
            // The activities part is 2 + 4 + 10 + 128 = 144 bytes and repeats the same time as its
            // day.
            byte[] activities = new byte[] { 0x76, 0x02 }.Concat(BigEndian(time)).Concat(new byte[3 + 2 + 2 + 1 + 2]).Concat(new byte[128]).ToArray();
            return overview.Concat(activities).ToArray();
        }

        #endregion

        /// <summary>
        /// View files, download new files: each unarchived file of the type on show (driver cards
        /// when the screen opens) is downloaded, written under its archive name with the driver
        /// card analysis beside it, and marked archived on the device; other types are left.
        /// </summary>
        [Fact]
        public void DownloadNewFilesArchivesThemUnderTheirArchiveNames()
        {
            Device device = Connect("31000001", "Type=digivu3\nFeatures=FileStorage\n");
            string files = Path.Combine(root, Hardware.Devices, "31000001", "files");
            byte[] card = DriverCard("DB12345678901200", "Jones", "Mary", 1765519500);
            File.WriteAllBytes(Path.Combine(files, "card.ddd"), card);
            File.WriteAllBytes(Path.Combine(files, "card.dca"), new byte[] { 7, 7 });
            File.WriteAllBytes(Path.Combine(files, "vu.ddd"), VehicleUnit("AB12 CDE", 1765561500));
            string archive = Path.Combine(root, "archive");
            Directory.CreateDirectory(archive);
            // Saved and restored in finally, because the expected archive names depend on
            // convention 0.
            int namingConvention = Properties.ApplicationSettings.Default.NamingConvention;
            Properties.ApplicationSettings.Default.NamingConvention = 0;
            try
            {
                // The files were written after the unit connected, so the list is refreshed before
                // the screen reads it.
                device.DirectoryList.Refresh();
                ViewFiles view = null;
                // Each call runs on the UI thread, checks one state and returns true only once the
                // screen has been closed.
                UiThread.RunUi(host =>
                {
                    // The first call only creates and shows the screen, which starts its refresh.
                    if (view == null)
                    {
                        view = new ViewFiles(device);
                        view.Show(host);
                        return false;
                    }
                    // Reads a private field of the screen by name.
                    Func<string, object> field = name => typeof(ViewFiles).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(view);
                    // Once the screen lists the driver cards, Download new asks for the folder and
                    // calls DownloadNew with it; the screen is closed after the refresh that follows.
                    if (field("workerRefresh") == null)
                    {
                        // DownloadNew is called only once the list has items, so the driver cards
                        // on show are the files it takes.
                        if (((ListView)field("listDirectory")).Items.Count > 0)
                            typeof(ViewFiles).GetMethod("DownloadNew", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(view, new object[] { archive });
                        return false;
                    }
                    // Keeps polling while the refresh after the download runs, so the screen is
                    // not closed mid-refresh.
                    if (((BackgroundWorker)field("workerRefresh")).IsBusy)
                        return false;
                    view.Close();
                    return true;
                });
            }
            finally
            {
                Properties.ApplicationSettings.Default.NamingConvention = namingConvention;
            }

            // Only the card and its analysis are archived, under one base name; the ordinal sort
            // puts .dca before .ddd whatever the culture.
            Assert.Equal(new[] { "C_20251212_0605_M_Jones_DB12345678901200.dca", "C_20251212_0605_M_Jones_DB12345678901200.ddd" },
                Directory.GetFiles(archive).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal).ToArray());
            // The archived .ddd holds exactly the bytes on the device.
            Assert.Equal(card, File.ReadAllBytes(Path.Combine(archive, "C_20251212_0605_M_Jones_DB12345678901200.ddd")));
            device.DirectoryList.Refresh();
            Assert.Equal(Status.Archived, device.DirectoryList.Single(i => i.Type == Types.DriverCard).Status & Status.Archived);
            // The vehicle unit file was not on show, so its archived flag stays clear.
            Assert.Equal((Status)0, device.DirectoryList.Single(i => i.Type == Types.VehicleUnit).Status & Status.Archived);
        }

        /// <summary>
        /// Download log: success and failure entries, one whose file was deleted since, and Clear.
        /// </summary>
        [Fact]
        public void DownloadLogListsEntriesAfterTheirFileIsDeletedAndClears()
        {
            Device device = Connect("31000002", "Type=digivu3\nFeatures=FileStorage\n");
            string unit = Path.Combine(root, Hardware.Devices, "31000002");
            File.WriteAllBytes(Path.Combine(unit, "files", "vu.ddd"), VehicleUnit("LX19 KTR", 1765561500));
            // Each line holds a time and a status, then a file path for a success, or an
            // identification and an error text for a failure.
            File.WriteAllText(Path.Combine(unit, "downloadlog.txt"),
                "2025-12-12T17:45:00Z;Success;files/vu.ddd\n2025-12-11T16:00:00Z;Fail;BX-123-Z;Tachograph did not answer\n");

            DownloadLogItem[] log = device.DownloadLog.ToArray();
            // The success entry takes its identification from the registration stored in the file
            // it points to.
            Assert.Equal("LX19 KTR", log[0].Identification);
            Assert.Equal(DownloadLogStatus.Fail, log[1].Status);
            Assert.Equal("Tachograph did not answer", log[1].Error);

            device.DirectoryList.Refresh();
            // The unit holds only this file, so Single finds it.
            device.DeleteFile(device.DirectoryList.Single().FileID);
            log = device.DownloadLog.ToArray();
            Assert.Equal(DownloadLogStatus.Success, log[0].Status);
            // The entry stays after its file is deleted, with an empty identification and a size
            // of 0.
            Assert.Equal("", log[0].Identification);
            Assert.Equal(0, log[0].Size);

            device.DownloadLog.Clear();
            Assert.Empty(device.DownloadLog);
        }

        /// <summary>
        /// Last downloads: Add records a registration with the next id or replaces its date;
        /// Clear empties the history.
        /// </summary>
        [Fact]
        public void LastDownloadsAddReplacesByRegistrationAndClearEmpties()
        {
            Device device = Connect("31000003", "Type=digivu3\nFeatures=DaysSinceLastDownload\n");
            // One line per registration: id, registration, date.
            File.WriteAllText(Path.Combine(root, Hardware.Devices, "31000003", "lastdownloads.txt"), "1;AB12 CDE;2025-12-12\n");

            // A new registration gets the next id, 2.
            device.LastDownloads.Add("XY99 ABC", (TimeReal)new DateTime(2025, 12, 10));
            // An existing registration keeps its id 1 and only its date is replaced.
            device.LastDownloads.Add("AB12 CDE", (TimeReal)new DateTime(2025, 12, 13));

            // Ordered by id, so the list history entry with id 1 comes before the one added with
            // id 2.
            LastDownloadItem[] items = device.LastDownloads.OrderBy(i => i.ID).ToArray();
            Assert.Equal(new[] { "AB12 CDE", "XY99 ABC" }, items.Select(i => i.Registration));
            Assert.Equal(2, items[1].ID);
            Assert.Equal(new DateTime(2025, 12, 13), (DateTime)items[0].LastDownload);

            device.LastDownloads.Clear();
            Assert.Empty(device.LastDownloads);
        }

        /// <summary>
        /// View status: a section read from the device is decoded with the shipped module layout.
        /// </summary>
        [Fact]
        public void CurrentStatusDecodesADeviceSectionWithTheShippedModule()
        {
            // ModuleID=1 matches the Module element with id 1 selected below.
            Device device = Connect("31000004", "Type=digivu3\nModuleID=1\n");
            Directory.CreateDirectory(Path.Combine(root, Hardware.Devices, "31000004", "sections"));
            File.WriteAllBytes(Path.Combine(root, Hardware.Devices, "31000004", "sections", "0.bin"),
                new byte[] { 0x01 }.Concat(BigEndian(1765616400)).Concat(new byte[] { 0, 3, 0, 6, 0 }).ToArray());
            XmlDocument document = new XmlDocument();
            // Loaded from the test output folder, so Modules.xml has to be deployed beside the
            // test assembly.
            document.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Modules.xml"));
            XmlNode node = document.SelectSingleNode("/Modules/Module[@id='1']");
            Module module = new Module(node, node.SelectNodes("Sections"));

            // Pairs the module's first section layout with the bytes of the device's section 0.
            CurrentStatus status = new CurrentStatus(module.ModuleSectionsCollection[0], device.CurrentStatus(0));

            Assert.Equal(new[] { "Battery", "Clock", "Files stored", "Memory free (KB)" }, status.CurrentStatusPropertyCollection.Select(p => p.Name));
            Assert.Equal("01", status.CurrentStatusPropertyCollection[0].Value);
            Assert.Equal("Low", status.CurrentStatusPropertyCollection[0].Description);
            Assert.Equal(new TimeReal(1765616400).ToString(), status.CurrentStatusPropertyCollection[1].Value);
            Assert.Equal("3", status.CurrentStatusPropertyCollection[2].Value);
            Assert.Equal("1536", status.CurrentStatusPropertyCollection[3].Value);

            // A block longer than 255 bytes is walked to its end; no section starts past 255.
            byte[] longBlock = new byte[300];
            // The real section bytes come first and zeros fill the rest of the 300-byte block.
            device.CurrentStatus(0).CopyTo(longBlock, 0);
            // Run on a task with a time limit, so a decoder that never finishes fails the test
            // instead of hanging the run.
            Task<CurrentStatus> decoding = Task.Run(() => new CurrentStatus(module.ModuleSectionsCollection[0], longBlock));
            Assert.True(decoding.Wait(10000), "a 300-byte status block was still being decoded after 10 s");
            // The extra bytes add no property names; the list must match the one from the short
            // block.
            Assert.Equal(status.CurrentStatusPropertyCollection.Select(p => p.Name), decoding.Result.CurrentStatusPropertyCollection.Select(p => p.Name));
        }

        /// <summary>
        /// A device whose battery is below 10 percent raises BatteryLow, which the home window
        /// shows on its panel.
        /// </summary>
        [Fact]
        public void DeviceWithALowBatteryRaisesBatteryLow()
        {
            Device low = null;
            // Only the warning for this unit's serial is kept.
            BatteryLowEventHandler handler = (s, e) => { if (e.Device.Identity.SerialNumber == "32000005") low = e.Device; };
            // Attached before the unit connects, so a warning raised as it connects is caught.
            DeviceManager.Devices.BatteryLow += handler;
            try
            {
                // A battery level of 8 percent is below the 10 percent limit, so the unit should
                // raise BatteryLow.
                Connect("32000005", "Type=digifobpro3\nBatteryLevel=8\n");
                SpinWait.SpinUntil(() => low != null, 5000);
            }
            finally
            {
                // Detached in finally, even when Connect fails its own assert.
                DeviceManager.Devices.BatteryLow -= handler;
            }
            Assert.NotNull(low);
        }
    }
}
