using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using HardwareStandIn;
using Valnenix.digiDevice;
using Valnenix.digiDevice.Files;
using Xunit;
using ApplicationSettings = digiConnect.Properties.ApplicationSettings;

namespace digiConnect.Tests
{
    /// <summary>
    /// What the home screen's device panel does with a connected device's new files.
    /// </summary>
    [Collection("Hardware stand-in")]
    public class ArchiveTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own unique folder.
        /// </summary>
        private readonly string root = Path.Combine(Path.GetTempPath(), "ArchiveTests-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Read when the instance is built, before the test changes anything; Dispose restores all
        /// five values from these fields.
        /// </summary>
        private readonly string folder = ApplicationSettings.Default.ArchiveFolder;
        private readonly ArchiveOptions option = ApplicationSettings.Default.ArchiveOption;
        private readonly bool hierarchy = ApplicationSettings.Default.ArchiveFolderHierarchy;
        private readonly int namingConvention = ApplicationSettings.Default.NamingConvention;
        private readonly bool upload = ApplicationSettings.Default.UploadTodigiCentral;

        public ArchiveTests()
        {
            Hardware.Root = root;
        }

        public void Dispose()
        {
            Hardware.Root = null;
            // Restores the snapshot so later tests start from the settings that were in place
            // before this one.
            ApplicationSettings.Default.ArchiveFolder = folder;
            ApplicationSettings.Default.ArchiveOption = option;
            ApplicationSettings.Default.ArchiveFolderHierarchy = hierarchy;
            ApplicationSettings.Default.NamingConvention = namingConvention;
            ApplicationSettings.Default.UploadTodigiCentral = upload;
            // Recursive, so the unit folders and the archive folder written under the root go with
            // it.
            Directory.Delete(root, true);
        }

        /// <summary>
        /// A driver card download: application identification, identification (nation, card
        /// number, holder) and card download date.
        /// </summary>
        private static byte[] DriverCard(string cardNumber, string surname, string firstNames)
        {
            // A text field: a code page byte of 1, then the text padded to 35 characters, 36 bytes
            // in all.
            Func<string, byte[]> name = text => new byte[] { 1 }.Concat(Encoding.ASCII.GetBytes(text.PadRight(35))).ToArray();
            // A block header: the two-byte big-endian file id, a type byte and a two-byte
            // big-endian length, then the data; id 0x0520 with 143 bytes of data gives 05 20 00 00
            // 8F.
            Func<int, int, byte[], byte[]> block = (id, type, data) => new byte[] { (byte)(id >> 8), (byte)id, (byte)type, (byte)(data.Length >> 8), (byte)data.Length }.Concat(data).ToArray();
            // Identification data is 1 + 16 + 48 + 36 + 36 + 6 = 143 bytes. That is a 0x0D byte,
            // the card number padded to 16 characters, 48 zero bytes, the two name fields and 6
            // zero bytes.
            byte[] identification = new byte[] { 0x0D }.Concat(Encoding.ASCII.GetBytes(cardNumber.PadRight(16))).Concat(new byte[48])
                .Concat(name(surname)).Concat(name(firstNames)).Concat(new byte[6]).ToArray();
            // Three blocks in the order of the summary: 10 bytes of application identification,
            // the identification, and 4 bytes of card download.
            return block(0x0501, 0, new byte[] { 1, 0, 1, 0, 0, 0, 0, 0, 0, 0 })
                .Concat(block(0x0520, 0, identification))
                .Concat(block(0x050E, 0, new byte[] { 0x65, 0x53, 0xF1, 0x00 })).ToArray();
        }

        /// <summary>
        /// Plugs in a digivu with file storage and returns it once the library reports it.
        /// </summary>
        private Device Connect(string serial)
        {
            Device device = null;
            // Keeps only the device whose serial matches, so connection events for any other unit
            // are ignored.
            DeviceConnectionEventHandler handler = (s, e) => { if (e.Device.Identity.SerialNumber == serial) device = e.Device; };
            DeviceManager.Devices.DeviceConnected += handler;
            // WriteAllText creates no folders, so the unit's folder must already exist. The tests
            // create its files subfolder first. The handler is attached beforehand so the
            // connection cannot be missed.
            File.WriteAllText(Path.Combine(root, Hardware.Devices, serial, "identity.txt"), "Type=digivu\nFeatures=FileStorage\n");
            // Waits up to 5 s; on a timeout device stays null and the assert below fails the test.
            SpinWait.SpinUntil(() => device != null, 5000);
            // Detached so the shared device list stops calling this handler once this unit has
            // been found.
            DeviceManager.Devices.DeviceConnected -= handler;
            Assert.NotNull(device);
            return device;
        }

        [Fact]
        public void AutomaticArchivesConnectedDevicesNewFiles()
        {
            string files = Path.Combine(root, Hardware.Devices, "10000088", "files");
            Directory.CreateDirectory(files);
            // The card gets the .ddd name; the .dca beside it with the same base name is expected
            // to be archived with it.
            File.WriteAllBytes(Path.Combine(files, "anna.ddd"), DriverCard("DRV0000012345600", "Smith", "Anna"));
            File.WriteAllBytes(Path.Combine(files, "anna.dca"), new byte[] { 7, 7 });
            ApplicationSettings.Default.ArchiveFolder = Path.Combine(root, "archive");
            ApplicationSettings.Default.ArchiveOption = ArchiveOptions.Automatic;
            ApplicationSettings.Default.ArchiveFolderHierarchy = false;
            // Convention 2 is expected to produce names starting with C_ and the card number,
            // which the search pattern below matches.
            ApplicationSettings.Default.NamingConvention = 2;

            Device device = Connect("10000088");
            using (new WizardDevice(device)) { }

            // Named by the Options naming convention, with the driver card analysis beside it.
            Assert.Equal(new[] { ".dca", ".tgd" }, Directory.GetFiles(ApplicationSettings.Default.ArchiveFolder, "C_DRV0000012345600_*")
                .Select(Path.GetExtension).OrderBy(e => e).ToArray());
            // Masked so other status flags do not matter; Single also requires exactly one
            // directory item, so the .dca is not listed as a file of its own.
            Assert.Equal(Status.Archived, device.DirectoryList.Single().Status & Status.Archived);
        }

        /// <summary>
        /// With upload on, each file the archive accepts is queued for digiCentral with its bytes;
        /// a file that is not a tachograph file is neither archived nor queued.
        /// </summary>
        [Fact]
        public void ArchivedFilesAreQueuedFordigiCentralWhenUploadIsOn()
        {
            byte[] card = DriverCard("DRV0000012345601", "Jones", "Ben");
            string files = Path.Combine(root, Hardware.Devices, "10000089", "files");
            Directory.CreateDirectory(files);
            File.WriteAllBytes(Path.Combine(files, "ben.ddd"), card);
            // Bytes that are no tachograph file; the Single below requires that only the card
            // reaches the queue.
            File.WriteAllBytes(Path.Combine(files, "notes.txt"), new byte[] { 1, 2, 3 });
            ApplicationSettings.Default.ArchiveFolder = Path.Combine(root, "archive");
            ApplicationSettings.Default.ArchiveOption = ArchiveOptions.Automatic;
            ApplicationSettings.Default.UploadTodigiCentral = true;
            // The home screen's transfer control sets the queue folder.
            new FileTransfer().Dispose();
            // The queue folder is private and static, so it is read by reflection once the
            // FileTransfer above has set it.
            string transfer = (string)typeof(FileTransfer).GetField("folder", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            // Files already waiting in the queue are recorded so that only this test's addition is
            // compared.
            string[] queued = Directory.GetFiles(transfer);

            using (new WizardDevice(Connect("10000089"))) { }

            // Single fails if nothing was queued or if more than one file was, such as notes.txt
            // as well.
            string added = Directory.GetFiles(transfer).Except(queued).Single();
            Assert.Equal(card, File.ReadAllBytes(added));
            // Removed here because Dispose deletes only the temporary root.
            File.Delete(added);
        }
    }
}
