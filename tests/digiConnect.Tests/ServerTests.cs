extern alias servers;

using System;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.ServiceModel;
using digiConnect.digiCentral.Website;
using digiConnect.Properties;
using Valnenix.System;
using Xunit;
using UpgradeService = servers::ServerStandIn.UpgradeService;
using UploadServer = servers::ServerStandIn.UploadServer;

namespace digiConnect.Tests
{
    /// <summary>
    /// The program's server clients against the server stand-in, started in-process on free
    /// loopback ports.
    /// </summary>
    public class ServerTests : IDisposable
    {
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
                server.Start(0);
                ApplicationSettings.Default.digiCentralHostName = "127.0.0.1";
                ApplicationSettings.Default.digiCentralPortNumber = server.Port;
                ApplicationSettings.Default.digiCentralUseProxy = global::digiCentral.ProxyOptions.None;
                // As a connecting device does (Wizard); the three-month gate stays in force.
                ApplicationSettings.Default.ClearRecentlyUsedDevice();
                ApplicationSettings.Default.SetRecentlyUsedDevice("TEST0001");
                Assert.Equal("TEST0001", ApplicationSettings.Default.RecentlyUsedDevice);

                var content = Enumerable.Range(0, 5000).Select(i => (byte)(i * 7 + i / 256)).ToArray();
                var filename = Path.Combine(Directory.CreateDirectory(dataFolder).FullName, "upload.ddd");
                File.WriteAllBytes(filename, content);

                var fileTransfer = new FileTransfer();
                var send = typeof(FileTransfer).GetMethod("SendFileTodigiCentral", BindingFlags.Instance | BindingFlags.NonPublic);
                Assert.True((bool)send.Invoke(fileTransfer, new object[] { filename, new DateTime(2024, 3, 4, 5, 6, 0) }));

                var stored = Directory.GetFiles(Path.Combine(dataFolder, "uploads", "TEST0001")).Single();
                Assert.Equal(content, File.ReadAllBytes(stored));
            }
        }

        [Fact]
        public void WrongChallengeAnswerIsRefused()
        {
            using (var server = new UploadServer(dataFolder))
            using (var connection = new TcpClient())
            {
                server.Start(0);
                connection.Connect("127.0.0.1", server.Port);
                var stream = connection.GetStream();

                // Framed with the program's own digiCentral.Instruction.
                var hello = Exchange(stream, new global::digiCentral.Instruction(0xd3, ByteArray.FromIA5String("TEST0002")));
                Assert.Equal(0xa0, hello[1]);
                var connectedAt = ByteArray.ToTimeReal(hello, 4);
                var answer = ObveRix.Cryptography.Numeric.Encrypt((int)ByteArray.ToUInt24(ByteArray.FromTimeReal(connectedAt), 1));
                var wrongAnswer = ObveRix.Cryptography.Numeric.Encrypt((int)ByteArray.ToUInt24(ByteArray.FromTimeReal(connectedAt), 1) + 1);

                var refused = Exchange(stream, new global::digiCentral.Instruction(0xd4, ByteArray.FromIA5String(wrongAnswer)));
                Assert.Equal(0xae, refused[1]);
                // Not identified, so no file may be created.
                Assert.Equal(0xae, Exchange(stream, new global::digiCentral.Instruction(0xfc, new byte[8]))[1]);

                Assert.Equal(0xa0, Exchange(stream, new global::digiCentral.Instruction(0xd4, ByteArray.FromIA5String(answer)))[1]);
            }
        }

        [Fact]
        public void ApplicationUpgradeIsReportedOnlyForNewerVersion()
        {
            Directory.CreateDirectory(Path.Combine(dataFolder, "upgrades"));
            File.WriteAllText(Path.Combine(dataFolder, "upgrades", "digiConnect_2.3.txt"), "https://downloads.example/digiConnect-2.3");

            using (var service = new UpgradeService(dataFolder))
            {
                var client = StartService(service);

                Assert.False(client.IsApplicationUpgradeAvailable("digiConnect", 2, 3));
                Assert.True(client.IsApplicationUpgradeAvailable("digiConnect", 2, 2));
                byte major, minor;
                Assert.Equal("https://downloads.example/digiConnect-2.3", client.GetApplicationUpgrade("digiConnect", 2, 2, out major, out minor));
                Assert.Equal(2, major);
                Assert.Equal(3, minor);
            }
        }

        [Fact]
        public void FirmwareUpgradeIsReportedOnlyForNewerVersionOfSameEdition()
        {
            Directory.CreateDirectory(Path.Combine(dataFolder, "upgrades"));
            File.WriteAllBytes(Path.Combine(dataFolder, "upgrades", "CR01_1.4.2.bin"), new byte[] { 1, 2, 3 });

            using (var service = new UpgradeService(dataFolder))
            {
                var client = StartService(service);

                Assert.False(client.IsFirmwareUpgradeAvailable("CR012345", 1, 4, 2, 0, 0));
                Assert.False(client.IsFirmwareUpgradeAvailable("CR012345", 1, 3, 1, 0, 0));
                Assert.True(client.IsFirmwareUpgradeAvailable("CR012345", 1, 3, 2, 0, 0));
                Assert.Equal(new byte[] { 1, 2, 3 }, client.GetFirmwareUpgrade("CR012345", 1, 3, 2, 0, 0));
                Assert.Equal("CR01_1.4.2.bin", client.GetFirmwareFilename("CR012345", 1, 3, 2, 0, 0));
            }
        }

        /// <summary>
        /// Starts the service on a free port and points a client made from the program's config
        /// at it.
        /// </summary>
        private static ServiceSoapClient StartService(UpgradeService service)
        {
            var listener = new TcpListener(System.Net.IPAddress.Loopback, 0);
            listener.Start();
            var port = ((System.Net.IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            service.Start(port);

            var client = new ServiceSoapClient();
            client.Endpoint.Address = new EndpointAddress(string.Format("http://127.0.0.1:{0}/Service.asmx", port));
            return client;
        }

        private static byte[] Exchange(NetworkStream stream, global::digiCentral.Instruction instruction)
        {
            var packet = instruction.ToBytes();
            stream.Write(packet, 0, packet.Length);
            var reply = new byte[4096];
            var length = 0;
            stream.ReadTimeout = 5000;
            while (length < 4 || length < 5 + (ushort)ByteArray.ToInt16(reply, 2))
                length += stream.Read(reply, length, reply.Length - length);
            return reply.Take(length).ToArray();
        }
    }
}
