using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using HardwareStandIn;
using Valnenix.digiDevice;
using Valnenix.digiDevice.Files;
using Xunit;

namespace digiConnect.Tests
{
    /// <summary>
    /// The device library against the hardware stand-in: units plugged in as folders, their
    /// files typed from their bytes, downloaded and deleted, and firmware checked and installed.
    /// </summary>
    [Collection("Hardware stand-in")]
    public class DeviceTests : IDisposable
    {
        /// <summary>
        /// Static, so all tests of the class share one root and keep apart by serial number.
        /// </summary>
        private static readonly string root = Path.Combine(Path.GetTempPath(), "DeviceTests-" + Guid.NewGuid().ToString("N"));

        public DeviceTests()
        {
            Hardware.Root = root;
        }

        public void Dispose()
        {
            Hardware.Root = null;
        }

        #region Units and files

        private static string Unit(string kind, string name, string identity)
        {
            string folder = Path.Combine(root, kind, name);
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "identity.txt"), identity);
            return folder;
        }

        private static byte[] BigEndian(uint value)
        {
            // Most significant byte first: 258 becomes 00 00 01 02.
            return new byte[] { (byte)(value >> 24), (byte)(value >> 16), (byte)(value >> 8), (byte)value };
        }

        private static byte[] Block(int fileId, int type, byte[] data)
        {
            // The header has the file id, the type and the data length, each multi-byte value
            // big-endian; 10 bytes of data give a length of 00 0A.
            return new byte[] { (byte)(fileId >> 8), (byte)fileId, (byte)type, (byte)(data.Length >> 8), (byte)data.Length }.Concat(data).ToArray();
        }

        /// <summary>
        /// A text field as a tachograph stores it: a code page byte, then the padded text.
        /// </summary>
        private static byte[] Name(string text, int length)
        {
            // Name("Smith", 36) gives a 1 byte, then "Smith" padded to 35 characters, 36 bytes in
            // all. PadRight never shortens, so a longer text yields a longer field.
            return new byte[] { 1 }.Concat(Encoding.ASCII.GetBytes(text.PadRight(length - 1))).ToArray();
        }

        /// <summary>
        /// A driver card download: application identification, identification (card number and
        /// holder) and card download date.
        /// </summary>
        private static byte[] DriverCard(string cardNumber, string surname, string firstNames, uint lastDownload)
        {
            // The 143-byte identification from the summary: the card number padded to 16
            // characters, 48 zero bytes, the two 36-byte names and 6 zero bytes.
            byte[] identification = new byte[] { 0x0D }.Concat(Encoding.ASCII.GetBytes(cardNumber.PadRight(16))).Concat(new byte[48])
                .Concat(Name(surname, 36)).Concat(Name(firstNames, 36)).Concat(new byte[6]).ToArray();
            // The download time is stored as 4 big-endian seconds; the directory test reads it
            // back as DownloadDate.Seconds.
            byte[] download = BigEndian(lastDownload);
            return Block(0x0501, 0, new byte[] { 1, 0, 1, 0, 0, 0, 0, 0, 0, 0 })
                .Concat(Block(0x0520, 0, identification))
                .Concat(Block(0x050E, 0, download)).ToArray();
        }

        /// <summary>
        /// Subscribes, acts, and returns what the subscription reports within 5 s.
        /// </summary>
        private static T Wait<T>(Action<Action<T>> subscribe, Action act) where T : class
        {
            T result = null;
            ManualResetEventSlim done = new ManualResetEventSlim();
            // result is assigned before done.Set, so the read after Wait sees the reported value.
            subscribe(value => { result = value; done.Set(); });
            act();
            // Fails with this message if nothing is reported within 5 s; the return is reached
            // only after the event.
            Assert.True(done.Wait(5000), "no event within 5 s");
            return result;
        }

        private static Device Connect(string serial, string identity)
        {
            Device device = null;
            DeviceConnectionEventHandler handler = (s, e) => { if (e.Device.Identity.SerialNumber == serial) device = e.Device; };
            DeviceManager.Devices.DeviceConnected += handler;
            try
            {
                // The handler is attached before the folder appears, so the connection cannot be
                // missed.
                Unit(Hardware.Devices, serial, identity);
                SpinWait.SpinUntil(() => device != null, 5000);
            }
            finally
            {
                DeviceManager.Devices.DeviceConnected -= handler;
            }
            Assert.NotNull(device);
            return device;
        }

        #endregion

        [Fact]
        public void PluggingAndUnpluggingADeviceFolderRaisesConnectedAndDisconnected()
        {
            Device connected = Connect("10000001", "Type=digivu3\nFirmware=1.2.3.4\nFeatures=FileStorage,DeleteAllFiles\n");
            Assert.Equal(DeviceTypes.digivu3, connected.Identity.DeviceType);
            Assert.Equal("1.2.3.4", connected.FirmwareVersion.ToString());
            // Features come from the identity text: DeleteAllFiles is listed and Printer is not.
            Assert.True(connected.IsFeatureSupported(Feature.DeleteAllFiles));
            Assert.False(connected.IsFeatureSupported(Feature.Printer));

            Device disconnected = null;
            // Compared by reference, so only a disconnect for this same Device object counts.
            DeviceConnectionEventHandler handler = (s, e) => { if (e.Device == connected) disconnected = e.Device; };
            DeviceManager.Devices.DeviceDisconnected += handler;
            // Deleting the unit's folder is what unplugs it.
            Directory.Delete(Path.Combine(root, Hardware.Devices, "10000001"), true);
            SpinWait.SpinUntil(() => disconnected != null, 5000);
            DeviceManager.Devices.DeviceDisconnected -= handler;
            Assert.Same(connected, disconnected);
        }

        [Fact]
        public void DirectoryListTypesFilesFromTheirBytesAndFilesDownloadAndDelete()
        {
            // Connected before its files exist, so the directory list has to be refreshed before
            // it shows them.
            Device device = Connect("10000002", "Type=digivu\n");
            string files = Path.Combine(root, Hardware.Devices, "10000002", "files");
            Directory.CreateDirectory(files);
            byte[] card = DriverCard("DRV0000012345600", "Smith", "Anna", 1700000000);
            File.WriteAllBytes(Path.Combine(files, "anna.ddd"), card);
            File.WriteAllBytes(Path.Combine(files, "notes.bin"), new byte[] { 1, 2, 3 });

            device.DirectoryList.Refresh();
            DirectoryListItem item = device.DirectoryList.Single(i => i.Type == Types.DriverCard);
            Assert.Equal("DRV0000012345600", item.Identification);
            // Surname and first names joined by one space, with the padding removed.
            Assert.Equal("Smith Anna", item.Name);
            Assert.Equal(1700000000u, item.DownloadDate.Seconds);
            // Bytes that are no tachograph file are typed Custom and listed under their file name.
            Assert.Equal(Types.Custom, device.DirectoryList.Single(i => i.Name == "notes.bin").Type);

            Assert.Equal(card, device.DownloadFile(item));

            // The archived flag is ORed onto the current status, which is sent back under the
            // file's id.
            device.FileStatus(item.FileID, item.Status | Status.Archived);
            device.DirectoryList.Refresh();
            // Compared whole, not masked, so the file also had no other status flag before.
            Assert.Equal(Status.Archived, device.DirectoryList.Single(i => i.FileID == item.FileID).Status);

            device.DeleteFile(item.FileID);
            Assert.False(File.Exists(Path.Combine(files, "anna.ddd")));
            device.DirectoryList.Refresh();
            Assert.DoesNotContain(device.DirectoryList, i => i.FileID == item.FileID);
        }

        [Fact]
        public void FirmwareUploadChecksTheChecksumAndRestoreReconnectsWithTheNewVersion()
        {
            Device device = Connect("10000003", "Type=digidl\nFirmware=1.0.0.0\n");
            // Major 2 and minor 1, read back after the restore as version 2.1.0.0.
            byte[] firmware = Encoding.ASCII.GetBytes("VXFW").Concat(new byte[] { 2, 1, 0, 0, 0xFF, 0xFF, 0xFF, 0xFF, 4 })
                .Concat(Encoding.ASCII.GetBytes("1000")).Concat(new byte[] { 9, 9, 9 }).ToArray();
            uint sum = (uint)firmware.Sum(b => b);
            string path = Path.Combine(root, "fw.bin");
            // The checksum is one higher than the byte sum, which UploadFile rejects with
            // FirmwareFileException.
            File.WriteAllBytes(path, firmware.Concat(BigEndian(sum + 1)).ToArray());
            Assert.Throws<FirmwareFileException>(() => device.UploadFile(path));

            File.WriteAllBytes(path, firmware.Concat(BigEndian(sum)).ToArray());
            // With the right sum, the file is typed as firmware from its bytes alone.
            Assert.Equal(Types.Firmware, new DeviceFile(path).Type);
            // The returned id is what Restore installs and what DeleteFile removes afterwards.
            ushort id = device.UploadFile(path);
            Device reconnected = Wait<Device>(
                h => DeviceManager.Devices.DeviceConnected += (s, e) => { if (e.Device.Identity.SerialNumber == "10000003") h(e.Device); },
                () => device.Restore(id));
            Assert.Equal("2.1.0.0", reconnected.FirmwareVersion.ToString());
            // The firmware file is removed through the reconnected device, since the old object
            // belongs to the unit before the restore.
            reconnected.DeleteFile(id);
        }
    }
}
