// Stands in for the packet layer of the digiCentral upload server and of the digiFFS
// file-forwarding server: a TCP listener on 127.0.0.1 that reads the frames digiCentral/Client.cs
// writes (0x55 | instruction | data length | data | checksum) and answers each with one frame.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Valnenix.System;

namespace ServerStandIn
{
    /// <summary>
    /// Accepts connections and runs one thread per connection; each connection keeps its own
    /// session state of type TSession.
    /// </summary>
    public abstract class PacketServer<TSession> : IDisposable where TSession : new()
    {
        public const byte OK = 0xA0;
        public const byte ChecksumFailure = 0xAC;
        public const byte Error = 0xAE;
        public const byte Failure = 0xAF;

        private TcpListener listener;

        /// <summary>The port listened on (useful when started on port 0).</summary>
        public int Port
        {
            get { return ((IPEndPoint)listener.LocalEndpoint).Port; }
        }

        public void Start(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(AcceptConnections) { IsBackground = true, Name = GetType().Name }.Start();
        }

        public void Stop()
        {
            if (listener != null)
                listener.Stop();
        }

        public void Dispose()
        {
            Stop();
        }

        /// <summary>
        /// Handles one instruction and returns the reply frame (see Reply).
        /// </summary>
        protected abstract byte[] Handle(TSession session, byte instruction, byte[] data);

        /// <summary>
        /// Builds a reply frame; its length field is written with the same ByteArray call the
        /// client reads it with.
        /// </summary>
        protected static byte[] Reply(byte code, byte[] data)
        {
            var frame = new byte[data.Length + 5];
            frame[0] = digiCentral.Packet.Header;
            frame[1] = code;
            ByteArray.FromUInt16((ushort)data.Length).CopyTo(frame, 2);
            data.CopyTo(frame, 4);
            frame[frame.Length - 1] = digiCentral.Packet.GetChecksum(frame);
            return frame;
        }

        /// <summary>
        /// An error reply: the instruction it concerns, a status byte and a message, as
        /// Client.ReceiveError reads them.
        /// </summary>
        protected static byte[] ErrorReply(byte instruction, byte status, string message)
        {
            return Reply(Error, ByteArray.Concat(new byte[] { instruction, status }, ByteArray.FromIA5String(message)));
        }

        private void AcceptConnections()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    return; // stopped
                }
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        private void Serve(TcpClient client)
        {
            var session = new TSession();
            try
            {
                using (client)
                {
                    var stream = client.GetStream();
                    while (true)
                    {
                        var packet = ReadPacket(stream);
                        if (packet == null)
                            return;

                        byte[] reply;
                        if (!digiCentral.Packet.CheckChecksum(packet))
                            reply = Reply(ChecksumFailure, new byte[0]);
                        else
                        {
                            var data = new byte[packet.Length - 5];
                            Array.Copy(packet, 4, data, 0, data.Length);
                            try
                            {
                                reply = Handle(session, packet[1], data);
                            }
                            catch (Exception e)
                            {
                                Console.WriteLine("{0}: instruction 0x{1:X2} failed: {2}", GetType().Name, packet[1], e.Message);
                                reply = ErrorReply(packet[1], 0x01, e.Message);
                            }
                        }
                        stream.Write(reply, 0, reply.Length);
                    }
                }
            }
            catch (IOException)
            {
                // the client went away
            }
            catch (ObjectDisposedException)
            {
            }
        }

        /// <summary>
        /// Reads one frame; bytes before the 0x55 header are skipped. Returns null at end of stream.
        /// </summary>
        private static byte[] ReadPacket(Stream stream)
        {
            int header;
            do
            {
                header = stream.ReadByte();
                if (header < 0)
                    return null;
            }
            while (header != digiCentral.Packet.Header);

            var head = new byte[4];
            head[0] = (byte)header;
            if (!ReadExactly(stream, head, 1, 3))
                return null;

            var length = (ushort)ByteArray.ToInt16(head, 2);
            var packet = new byte[4 + length + 1];
            head.CopyTo(packet, 0);
            if (!ReadExactly(stream, packet, 4, length + 1))
                return null;
            return packet;
        }

        private static bool ReadExactly(Stream stream, byte[] buffer, int offset, int count)
        {
            while (count > 0)
            {
                var read = stream.Read(buffer, offset, count);
                if (read <= 0)
                    return false;
                offset += read;
                count -= read;
            }
            return true;
        }
    }
}
