// Stands in for the digiCentral upload server: the TCP protocol that digiCentral/Client.cs speaks.
// 0xAA acknowledge test; 0xD3 hello with the 8-byte serial number, answered with the connection
// time; 0xD4 challenge answer (Numeric.Encrypt of the connection time, as Client.cs computes it);
// 0xFC create file [type][length24][download date]; 0xFD write [offset24][data], each 256-byte
// chunk encrypted with Data.Encrypt. Uploaded files are stored decrypted in <dataFolder>/uploads.
using System;
using System.IO;
using System.Linq;
using ObveRix.Cryptography;
using Valnenix.System;

namespace ServerStandIn
{
    public class UploadServer : PacketServer<UploadSession>
    {
        private readonly string uploadFolder;
        private readonly string devicesFile;

        /// <summary>
        /// Files go to dataFolder/uploads/&lt;serial number&gt;/. If dataFolder/devices.txt exists,
        /// only the serial numbers it lists (one a line) may log in; otherwise any.
        /// </summary>
        public UploadServer(string dataFolder)
        {
            uploadFolder = Path.Combine(dataFolder, "uploads");
            devicesFile = Path.Combine(dataFolder, "devices.txt");
        }

        protected override byte[] Handle(UploadSession session, byte instruction, byte[] data)
        {
            switch (instruction)
            {
                case 0xAA: // acknowledge test
                    return Reply(OK, new byte[0]);
                case 0xD3: // hello
                    return Hello(session, data);
                case 0xD4: // authenticate
                    return Authenticate(session, data);
                case 0xFC: // create file
                    return CreateFile(session, data);
                case 0xFD: // write file
                    return WriteFile(session, data);
                default:
                    return Reply(Failure, new byte[0]);
            }
        }

        private byte[] Hello(UploadSession session, byte[] data)
        {
            session.Authenticated = false;
            session.SerialNumber = null;
            var serialNumber = data.Length == 8 ? ByteArray.ToIA5String(data, 0, 8).Trim('\0', ' ') : "";
            if (!IsKnownDevice(serialNumber))
            {
                Console.WriteLine("digiCentral: device '{0}' refused", serialNumber);
                // Status 0 after 0xD3 is what Client.cs reports as an unauthorised device.
                return ErrorReply(0xD3, 0x00, "Device not registered");
            }

            session.SerialNumber = serialNumber;
            session.ConnectedAt = (TimeReal)DateTime.UtcNow;
            session.ExpectedAnswer = Numeric.Encrypt((int)ByteArray.ToUInt24(ByteArray.FromTimeReal(session.ConnectedAt), 1));
            return Reply(OK, ByteArray.FromTimeReal(session.ConnectedAt));
        }

        private byte[] Authenticate(UploadSession session, byte[] data)
        {
            var answer = ByteArray.ToIA5String(data, 0, data.Length).Trim('\0');
            if (session.SerialNumber == null || answer != session.ExpectedAnswer)
            {
                Console.WriteLine("digiCentral: wrong identification from '{0}'", session.SerialNumber);
                session.Authenticated = false;
                return ErrorReply(0xD3, 0x00, "Identification refused");
            }
            session.Authenticated = true;
            Console.WriteLine("digiCentral: device '{0}' logged in", session.SerialNumber);
            return Reply(OK, new byte[0]);
        }

        private byte[] CreateFile(UploadSession session, byte[] data)
        {
            if (!session.Authenticated)
                return ErrorReply(0xFC, 0x01, "Device not identified");
            if (data.Length < 8)
                return ErrorReply(0xFC, 0x02, "Invalid file header");

            session.FileType = data[0];
            var length = ByteArray.ToUInt24(data, 1);
            session.DownloadDate = ByteArray.ToTimeReal(data, 4);
            session.FileData = new byte[length];
            session.Received = new bool[(length + 255) / 256];
            if (length == 0)
                Store(session);
            return Reply(OK, new byte[0]);
        }

        private byte[] WriteFile(UploadSession session, byte[] data)
        {
            if (!session.Authenticated)
                return ErrorReply(0xFD, 0x01, "Device not identified");
            if (session.FileData == null)
                return ErrorReply(0xFD, 0x02, "No file created");
            var offset = ByteArray.ToUInt24(data, 0);
            if (offset % 256 != 0 || (data.Length - 3) % 256 != 0 || offset + (data.Length - 3) > session.Received.Length * 256)
                return ErrorReply(0xFD, 0x03, "Data outside the file");

            // Each 256-byte chunk has its own key: one byte of the connection time XOR the middle
            // byte of the chunk's 24-bit offset in the file.
            for (var position = 3; position < data.Length; position += 256)
            {
                var chunkOffset = offset + (uint)(position - 3);
                var key = (byte)(ByteArray.FromTimeReal(session.ConnectedAt)[3] ^ ByteArray.FromUInt24(chunkOffset)[1]);
                var chunk = new byte[256];
                Array.Copy(data, position, chunk, 0, 256);
                // Data.Encrypt is its own inverse: the same call with the same key decrypts.
                var plain = Data.Encrypt(chunk, key);

                // The last chunk is padded to 256 bytes; the file length from 0xFC cuts it.
                var count = (int)Math.Min(256, session.FileData.Length - chunkOffset);
                Array.Copy(plain, 0, session.FileData, chunkOffset, count);
                session.Received[chunkOffset / 256] = true;
            }

            if (session.Received.All(r => r))
                Store(session);
            return Reply(OK, new byte[0]);
        }

        private void Store(UploadSession session)
        {
            var folder = Path.Combine(uploadFolder, session.SerialNumber);
            Directory.CreateDirectory(folder);
            var name = string.Format("{0:yyyyMMddHHmmss}_{1}", (DateTime)session.DownloadDate, session.FileType);
            var filename = Path.Combine(folder, name + ".ddd");
            for (var index = 1; File.Exists(filename); index++)
                filename = Path.Combine(folder, string.Format("{0} ({1}).ddd", name, index));
            File.WriteAllBytes(filename, session.FileData);
            session.FileData = null;
            session.Received = null;
            Console.WriteLine("digiCentral: stored {0} ({1} bytes)", filename, new FileInfo(filename).Length);
        }

        private bool IsKnownDevice(string serialNumber)
        {
            if (serialNumber.Length == 0)
                return false;
            if (!File.Exists(devicesFile))
                return true;
            return File.ReadAllLines(devicesFile).Any(line => line.Trim() == serialNumber);
        }
    }
}
