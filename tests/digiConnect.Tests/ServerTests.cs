extern alias servers;

using System;
using System.IO;
using System.Linq;
using System.Reflection;
using digiConnect.Properties;
using Xunit;
using UploadServer = servers::ServerStandIn.UploadServer;

namespace digiConnect.Tests
{
    /// <summary>
    /// The program's digiCentral upload against the server stand-in, started in-process on a free
    /// loopback port.
    /// </summary>
    public class ServerTests : IDisposable
    {
        /// <summary>
        /// A fresh GUID-named folder per test instance keeps uploads from different runs apart;
        /// Dispose deletes it with everything in it.
        /// </summary>
        private readonly string dataFolder = Path.Combine(Path.GetTempPath(), "ServerTests-" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            if (Directory.Exists(dataFolder))
                Directory.Delete(dataFolder, true);
        }

        [Fact]
        public void FileTransferUploadReachesServerWithSameBytes()
        {
            using (var server = new UploadServer(dataFolder))
            {
                // Port 0 lets the system choose a free port; the chosen one is read back through
                // Port for the settings.
                server.Start(0);
                ApplicationSettings.Default.digiCentralHostName = "127.0.0.1";
                ApplicationSettings.Default.digiCentralPortNumber = server.Port;
                ApplicationSettings.Default.digiCentralUseProxy = global::digiCentral.ProxyOptions.None;
                // As a connecting device does (Wizard); the three-month gate stays in force.
                ApplicationSettings.Default.ClearRecentlyUsedDevice();
                // This serial names the folder the server stores the upload under, which the final
                // check reads.
                ApplicationSettings.Default.SetRecentlyUsedDevice("TEST0001");
                Assert.Equal("TEST0001", ApplicationSettings.Default.RecentlyUsedDevice);

                // Example: i = 300 gives 2100 + 1 = 2101, cast to byte as 53, so the 5000 bytes do
                // not repeat every 256.
                var content = Enumerable.Range(0, 5000).Select(i => (byte)(i * 7 + i / 256)).ToArray();
                var filename = Path.Combine(Directory.CreateDirectory(dataFolder).FullName, "upload.ddd");
                File.WriteAllBytes(filename, content);

                var fileTransfer = new FileTransfer();
                // The method is a non-public instance method, so it is reached by reflection and
                // must report success with true.
                var send = typeof(FileTransfer).GetMethod("SendFileTodigiCentral", BindingFlags.Instance | BindingFlags.NonPublic);
                Assert.True((bool)send.Invoke(fileTransfer, new object[] { filename, new DateTime(2024, 3, 4, 5, 6, 0) }));

                // Single fails the test if the server stored no file or more than one.
                var stored = Directory.GetFiles(Path.Combine(dataFolder, "uploads", "TEST0001")).Single();
                Assert.Equal(content, File.ReadAllBytes(stored));
            }
        }
    }
}
