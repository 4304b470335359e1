using System;
using System.Net.Sockets;
using digiConnect.Properties;
using Valnenix.System;

namespace digiFFS
{
    /// <summary>
    /// Asks a file-forwarding server which destinations it supports. Packets have the digiCentral
    /// layout (0x55, instruction, 16-bit length, data, checksum), so they are built with
    /// digiCentral.Instruction and checked with digiCentral.Packet. Not thread safe.
    /// </summary>
    internal class Client
    {
        private TcpClient client;

        /// <summary>
        /// Opens the connection; replies are waited for as long as the digiCentral timeout
        /// setting allows, after which a read throws.
        /// </summary>
        public void Connect(String hostname, int portNumber)
        {
            client = new TcpClient();
            client.ReceiveTimeout = Settings.Default.digiCentralTimeout * 1000;
            client.Connect(hostname, portNumber);
        }

        public void Disconnect()
        {
            if (client != null)
            {
                if (client.Connected)
                    client.GetStream().Close();
                client.Close();
            }
        }

        /// <summary>
        /// Asks for the destination with the given index (0xD5 with the index as its only data
        /// byte). The server answers with an OK acknowledge whose data is the destination name
        /// followed by name and datatype pairs, each field ending in a zero byte; an answer
        /// without data means there is no destination with this index.
        /// </summary>
        public byte[] GetDestinations(byte index)
        {
            var request = new digiCentral.Instruction(Instructions.Device.DestinationSupported, new byte[] { index }).ToBytes();
            client.GetStream().Write(request, 0, request.Length);

            var header = Read(PacketBytePosition.Data);
            if (header[PacketBytePosition.Header] != digiCentral.Packet.Header)
                throw new digiCentral.DigiCentralException(String.Format(Resources.GeneralError, header[PacketBytePosition.Header]));

            int length = (ushort)ByteArray.ToInt16(header, PacketBytePosition.Length);
            var packet = ByteArray.Concat(header, Read(length + 1));
            if (!digiCentral.Packet.CheckChecksum(packet))
                throw new digiCentral.ChecksumFailureException();

            switch (packet[PacketBytePosition.Instruction])
            {
                case Instructions.Acknowledge.OK:
                    var data = new byte[length];
                    Array.Copy(packet, PacketBytePosition.Data, data, 0, length);
                    return data;
                case Instructions.Acknowledge.Failure:
                    throw new digiCentral.DigiCentralException(Resources.CommandNotRecognised);
                case Instructions.Acknowledge.Error:
                    // As for digiCentral: the instruction and a status byte, then the message.
                    if (length > 2)
                        throw new digiCentral.DigiCentralException(ByteArray.ToIA5String(packet, PacketBytePosition.Data + 2, length - 2));
                    throw new digiCentral.DigiCentralException(String.Format(Resources.GeneralError, packet[PacketBytePosition.Instruction]));
                default:
                    throw new digiCentral.DigiCentralException(String.Format(Resources.GeneralError, packet[PacketBytePosition.Instruction]));
            }
        }

        /// <summary>
        /// Reads exactly count bytes; the stream's read timeout ends a wait for a silent server.
        /// </summary>
        private byte[] Read(int count)
        {
            var buffer = new byte[count];
            var stream = client.GetStream();
            int done = 0;
            while (done < count)
            {
                int read = stream.Read(buffer, done, count - done);
                if (read == 0)
                    throw new digiCentral.DigiCentralException(Resources.AcknowledgeTimeout);
                done += read;
            }
            return buffer;
        }
    }
}
