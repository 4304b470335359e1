/*
 * Runs a client session with a digiCentral server over TCP, optionally through a SOCKS4 or SOCKS5
 * proxy, and uploads device files to it. Connect opens the socket and completes any proxy
 * handshake. SetSerialNumber then identifies and authenticates the device and records the
 * connection time that UploadFile later uses to derive its per-packet encryption keys. Every
 * command passes through Send, which frames the packet and blocks until ReadResponse has read,
 * checksum-checked and unwrapped a reply into the shared `received` buffer. The proxy handshakes
 * use a separate raw Send/Receive pair that reads fixed-length replies.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using digiConnect.Properties;
using ObveRix.Cryptography;
using Valnenix.digiDevice.Files;
using Valnenix.System;

namespace digiCentral
{
    internal class Client: IDisposable
    {
        /// <summary>
        /// Null until Connect runs; Disconnect and the Socket property both allow for that.
        /// </summary>
        private TcpClient client;
        private int defaultRequestTimeout;
        /// <summary>
        /// Holds the most recent reply and is replaced on every exchange; callers read their result
        /// from it right after a Send returns.
        /// </summary>
        private byte[] received;
        /// <summary>
        /// Next write index into `received` while a framed reply is assembled; WaitForResponse
        /// resets it to 0.
        /// </summary>
        private int insertPos;
        /// <summary>
        /// Deadline shared by WaitForResponse, LocateHeader, LocateLength and ReadResponse, so the
        /// whole reply must arrive within one RequestTimeout window.
        /// </summary>
        private DateTime timeout;
        /// <summary>
        /// Set by SetSerialNumber from the Hello reply; UploadFile derives its packet keys from it,
        /// so SetSerialNumber must run first.
        /// </summary>
        private TimeReal connectedAt;

        /// <summary>
        /// Seconds allowed for each framed reply; Connect resets it to the configured default.
        /// </summary>
        public int RequestTimeout { get; set; }

        public String Hostname { get; set; }
        public int PortNumber { get; set; }

        /// <summary>
        /// SetProxyServer must be called before Connect, because Connect only reads these values.
        /// </summary>
        public ProxyOptions UseProxy { get; set; }
        public String ProxyServer { get; set; }
        public int ProxyPortNumber { get; set; }
        public String ProxyUsername { get; set; }
        public String ProxyPassword { get; set; }

        public void Connect(String hostname, int portNumber)
        {
            // Any RequestTimeout set before connecting is overwritten here.
            defaultRequestTimeout = digiConnect.Properties.Settings.Default.digiCentralTimeout;
            RequestTimeout = defaultRequestTimeout;

            // Stored before the proxy branch because ConnectSOCKS4 and ConnectSOCKS5 read the
            // destination from these properties, not from the arguments.
            Hostname = hostname;
            PortNumber = portNumber;

            try
            {
                switch (UseProxy)
                {
                    case ProxyOptions.SOCKS4:
                        // Connect to the SOCKS4 server
                        ConnectSOCKS4();
                        break;
                    case ProxyOptions.SOCKS5:
                        // Connect to the SOCKS5 server
                        ConnectSOCKS5();
                        break;
                    default:
                        // A literal address gets a TcpClient of its own address family, so IPv6
                        // literals work; names are resolved first, and Connect(IPAddress[]) tries
                        // each returned address in turn.
                        if (IPAddress.TryParse(hostname, out IPAddress ipaddress))
                        {
                            client = new TcpClient(ipaddress.AddressFamily);
                            client.Connect(ipaddress, portNumber);
                        }
                        else
                        {
                            var addresses = Dns.GetHostAddresses(hostname);
                            client = new TcpClient();
                            client.Connect(addresses, portNumber);
                        }
                        break;
                }
            }
            catch (Exception e)
            {
                // Every failure here, including proxy rejections and DNS errors, reaches the
                // caller as ConnectionFailureException, with the cause kept as the inner
                // exception.
                throw new ConnectionFailureException(e);
            }
        }

        /// <summary>
        /// Opens a TCP connection to the proxy and sends a SOCKS4 CONNECT request; the proxy's
        /// 8-byte reply must show status 0x5A (granted).
        /// </summary>
        private void ConnectSOCKS4()
        {
            if (IPAddress.TryParse(ProxyServer, out IPAddress ipaddress))
            {
                client = new TcpClient(ipaddress.AddressFamily);
                client.Connect(ipaddress, ProxyPortNumber);
            }
            else
            {
                var addresses = Dns.GetHostAddresses(ProxyServer);
                client = new TcpClient();
                client.Connect(addresses, ProxyPortNumber);
            }

            ByteArray connectRequest;
            // A literal destination uses plain SOCKS4: version, command, port, four IPv4 bytes,
            // then the null-terminated user ID.
            if (IPAddress.TryParse(Hostname, out IPAddress destAddress))
            {
                connectRequest = new ByteArray(8);
                connectRequest[0] = 0x04; // SOCKS version
                connectRequest[1] = 0x01; // CONNECT command
                connectRequest.SetRange(2, ByteArray.FromUInt16((ushort)PortNumber));
                connectRequest.SetRange(4, destAddress.GetAddressBytes());
                connectRequest.Append(ByteArray.FromIA5String(ProxyUsername));
                connectRequest.Append(new Byte[] { 0x00 });
            }
            else
            {
                connectRequest = new ByteArray(8);
                connectRequest[0] = 0x04; // SOCKS version
                connectRequest[1] = 0x01; // CONNECT command
                connectRequest.SetRange(2, ByteArray.FromUInt16((ushort)PortNumber));
                // The 0.0.0.x address with a non-zero last byte is the SOCKS4a signal that the
                // destination name follows the user ID, so the proxy resolves it.
                connectRequest.SetRange(4, new Byte[] { 0x00, 0x00, 0x00, 0x01 }); // READ_IP83=TRUE
                connectRequest.Append(ByteArray.FromIA5String(ProxyUsername));
                connectRequest.Append(new Byte[] { 0x00 });
                connectRequest.Append(ByteArray.FromIA5String(Hostname));
                connectRequest.Append(new Byte[] { 0x00 });
            }

            Send(connectRequest.ToBytes(), 8);
            if (received[1] != 0x5a)
                throw new ProxyConnectionFailureException(String.Format(Resources.ProxyConnectionFailed, received[1]));
        }

        /// <summary>
        /// Negotiates SOCKS5 in three steps: a method greeting, an optional username/password
        /// sub-negotiation, then a CONNECT request. The variable-length bound-address tail of the
        /// reply is read and discarded so the stream is positioned at the tunnelled data.
        /// </summary>
        private void ConnectSOCKS5()
        {
            if (IPAddress.TryParse(ProxyServer, out IPAddress ipaddress))
            {
                client = new TcpClient(ipaddress.AddressFamily);
                client.Connect(ipaddress, ProxyPortNumber);
            }
            else
            {
                var addresses = Dns.GetHostAddresses(ProxyServer);
                client = new TcpClient();
                client.Connect(addresses, ProxyPortNumber);
            }

            var hello = new ByteArray(new Byte[] { 0x05, // SOCKS5
                                                   0x02, // No. of supported authenticate methods
                                                   0x00, // No authentication required
                                                   0x02 // Username/password authentication
                                                    });
            // The reply is two bytes: version, then the chosen method. 0xFF means the proxy
            // accepted neither offered method.
            Send(hello.ToBytes(), 2);
            if (received[1] == 0xFF) // No acceptible authenticate methods
                throw new ProxyConnectionFailureException(Resources.ProxyAuthenticateFailed);
            else if (received[1] != 0x00)
            {
                if (received[1] == 0x02)
                {
                    // Username/password sub-negotiation: version 1, a length byte, the name, a
                    // length byte, the password. String lengths are used as byte counts, so each
                    // character takes one byte; with a 4-character name and a 6-character password
                    // the buffer is 3 + 4 + 6 = 13 bytes.
                    var authenticate = new ByteArray(3 + ProxyUsername.Length + ProxyPassword.Length);
                    authenticate[0] = 0x01;
                    authenticate[1] = (Byte)ProxyUsername.Length;
                    authenticate.SetRange(2, ByteArray.FromIA5String(ProxyUsername));
                    authenticate[2 + ProxyUsername.Length] = (Byte)ProxyPassword.Length;
                    authenticate.SetRange(3 + ProxyUsername.Length, ByteArray.FromIA5String(ProxyPassword));

                    Send(authenticate.ToBytes(), 2);
                    if (received[1] != 0x00)
                        throw new ProxyConnectionFailureException(Resources.ProxyUsernamePasswordRejected);
                }
                else
                    throw new ProxyConnectionFailureException(Resources.ProxyAuthenticateFailed);
            }

            ByteArray request;
            // Address type 1 (IPv4) carries four address bytes; otherwise type 3 carries a length
            // byte and the name, so "host.example" (12 characters) gives 7 + 12 = 19 bytes.
            if (IPAddress.TryParse(Hostname, out IPAddress destAddress))
            {
                request = new ByteArray(10);
                request.SetRange(0, new Byte[] { 5, 1, 0, 1 });
                request.SetRange(4, destAddress.GetAddressBytes());
                request.SetRange(8, ByteArray.FromUInt16((ushort)PortNumber));
            }
            else
            {
                request = new ByteArray(7 + Hostname.Length);
                request.SetRange(0, new Byte[] { 5, 1, 0, 3 });
                request[4] = (Byte)Hostname.Length;
                request.SetRange(5, ByteArray.FromIA5String(Hostname));
                request.SetRange(5 + Hostname.Length, ByteArray.FromUInt16((ushort)PortNumber));
            }

            // Only the fixed part of the reply is read first: version, status, reserved byte and
            // address type. The remaining length depends on that type.
            Send(request.ToBytes(), 4);
            if (received[1] != 0x00)
                throw new ProxyConnectionFailureException(String.Format(Resources.ProxyConnectionFailed, received[1]));

            // The rest is the bound address plus a 2-byte port: 4 + 2 = 6 for IPv4; for a name, 1
            // length byte, then length + 2; anything else is read as 16 + 2 = 18.
            switch (received[3])
            {
                case 0x01: // IP43
                    Receive(6);
                    break;
                case 0x03: // FQDN
                    Receive(1);
                    Receive(received[0] + 2);
                    break;
                default: // IP83
                    Receive(18);
                    break;
            }
        }

        /// <summary>
        /// Safe to call before Connect or more than once; the stream is closed only while the
        /// socket is still connected.
        /// </summary>
        public void Disconnect()
        {
            if (client != null)
            {
                if (client.Connected)
                    client.GetStream().Close();
                client.Close();
            }
        }

        public void Dispose()
        {
            Disconnect();
        }

        #region digiCentral 1 commands
        public void AskAcknowledge()
        {
            // Sends the command with an empty payload and waits for its acknowledgement.
            Send(Instructions.Acknowledge.Ask, new Byte[0]);
        }

        public void SetSerialNumber(String serialNumber)
        {
            // The serial number is placed at the start of a fixed 8-byte field.
            var serialNumberData = new ByteArray(8);
            serialNumberData.SetRange(0, ByteArray.FromIA5String(serialNumber));

            // Send the serial number to the digiCentral device
            Send(Instructions.Device.Hello, serialNumberData.ToBytes());

            // The response data contains the time of the connection
            connectedAt = ByteArray.ToTimeReal(received, 0);

            // To acknowledge we must send back a valid response, which is given by the formula:
            // 23456789 - ((number of minutes since 01/01/1970 UTC) % 10000000)
            // to save processing on the Tachostar device, it has been implemented as an encrypted method instead
            var response = ObveRix.Cryptography.Numeric.Encrypt((int)ByteArray.ToUInt24(ByteArray.FromTimeReal(connectedAt), 1));

            // The answer is computed from three bytes, starting at offset 1, of the serialized
            // connection time recorded above, and is sent back as text.
            Send(Instructions.Device.Authenticate, ByteArray.FromIA5String(response));
        }

        /// <summary>
        /// Sends a Create command with the file type, a 3-byte length and the download date, then
        /// sends the content in Write commands of up to 2048 bytes. Each Write is prefixed by its
        /// 3-byte starting offset. A 5000-byte file goes out as blocks at offsets 0, 2048 and 4096,
        /// and the last read returning 0 ends both loops.
        /// </summary>
        public void UploadFile(String filename, TimeReal downloadDate)
        {
            using (var fs = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                var file = new DeviceFile(filename);
            
                var fileType = new Byte[] { (Byte)file.Type };
                var dataLength = ByteArray.FromUInt24((uint)file.Length);
                var progressMin = 0;
                var progressMax = (int)fs.Length;

                // Report starting progress
                OnProgress(new ProgressEventArgs(progressMin, progressMax, 0));

                Send(Instructions.File.Create, ByteArray.Concat(fileType, dataLength, ByteArray.FromTimeReal(downloadDate)));

                uint blockOffset = 0;
                uint fileOffset = 0;

                var reader = new BinaryReader(fs);
                while (true)
                {
                    var dataBlock = new ByteArray(0);
                    while (true)
                    {
                        var packet = new Byte[256];
                        var read = reader.Read(packet, 0, 256);
                        if (read == 0) break;

                        // The key is recomputed for each 256-byte packet from the connection time
                        // and the file offset where that packet starts, so the server can rebuild
                        // the same key sequence.
                        var key = (Byte)(ByteArray.FromTimeReal(connectedAt)[3] ^ ByteArray.FromUInt24(fileOffset)[1]);
                        packet = Data.Encrypt(packet, key);
                        // The whole 256-byte array is appended even after a short read; in the
                        // 5000-byte example the last block has reads of 256, 256, 256 and 136
                        // bytes, so 1024 bytes are sent.
                        dataBlock.Append(packet);

                        fileOffset += (uint)read;

                        // Eight full packets make 0x800 bytes. This break skips the per-packet
                        // progress report; the per-block report below covers that offset.
                        if (fileOffset - blockOffset == 0x800) break; // 2 kilobyte data block

                        // Report progress for each packet uploaded
                        OnProgress(new ProgressEventArgs(progressMin, progressMax, (int)fileOffset));
                    }

                    // Reached only once a read has returned 0 before any packet was added, meaning
                    // the file is exhausted.
                    if (dataBlock.Length == 0) break;

                    Send(Instructions.File.Write, ByteArray.Concat(ByteArray.FromUInt24(blockOffset), dataBlock.ToBytes()));

                    blockOffset = fileOffset;

                    // Report progress for each block uploaded
                    OnProgress(new ProgressEventArgs(progressMin, progressMax, (int)blockOffset));
                }
                reader.Close();
            }
        }
        #endregion digiCentral 1 commands

        public void SetProxyServer(ProxyOptions useProxy, String hostname, int portNumber, 
                    String username, String password)
        {
            UseProxy = useProxy;
            ProxyServer = hostname;
            ProxyPortNumber = portNumber;
            ProxyUsername = username;
            ProxyPassword = password;

        }

        public event DataEventHandler DataSent;
        protected virtual void OnDataSent(DataEventArgs e)
        {
            // Copied to a local first so that a handler removed on another thread between the null
            // check and the call cannot cause a NullReferenceException.
            DataEventHandler Raise = DataSent;
            if (Raise != null)
                Raise(this, e);
        }

        public event DataEventHandler DataReceived;
        protected virtual void OnDataReceived(DataEventArgs e)
        {
            DataEventHandler Raise = DataReceived;
            if (Raise != null)
                Raise(this, e);
        }

        public event ProgressEventHandler Progress;
        protected virtual void OnProgress(ProgressEventArgs e)
        {
            ProgressEventHandler Raise = Progress;
            if (Raise != null)
                Raise(this, e);
        }

        /// <summary>
        /// Retrieve the underlying socket,
        /// for manual timeout/alive testing.
        /// 
        /// Under certain error conditions, this may return NULL.
        /// </summary>
        public Socket Socket
        {
            // Reading client.Client throws before Connect, because client is still null; that case
            // and any other getter failure give null.
            get
            {
                try
                {
                    return client.Client;
                }
                catch { return null; /* an exception may be thrown on retrieval */ }
            }
        }

        /// <summary>
        /// Frames a digiCentral command as header, instruction, 2-byte payload length, payload and
        /// checksum (payload length + 5 bytes), writes it, and blocks until WaitForResponse has
        /// stored the reply in `received`.
        /// </summary>
        private void Send(byte instruction, byte[] data)
        {
            var length = ByteArray.FromUInt16((UInt16)data.Length);

            var buffer = new Byte[data.Length + 4 + 1];
            buffer[PacketBytePosition.Header] = Packet.Header;
            buffer[PacketBytePosition.Instruction] = instruction;
            length.CopyTo(buffer, PacketBytePosition.Length);
            data.CopyTo(buffer, PacketBytePosition.Data);
            // The checksum byte is still 0 when GetChecksum sums the whole buffer, so it adds
            // nothing; the result is the byte sum of everything before it, modulo 256.
            buffer[buffer.Length - 1] = Packet.GetChecksum(buffer);
            client.GetStream().Write(buffer, 0, buffer.Length);
            OnDataSent(new DataEventArgs(buffer));

            Thread.Sleep(1);
            WaitForResponse();
        }

        /// <summary>
        /// Raw exchange used only by the proxy handshakes: writes the bytes unframed and then waits
        /// for exactly receiveLength reply bytes.
        /// </summary>
        private void Send(Byte[] data, int receiveLength)
        {
            client.GetStream().Write(data, 0, data.Length);
            OnDataSent(new DataEventArgs(data));
            Receive(receiveLength);
        }

        /// <summary>
        /// Polls the stream until exactly receiveLength bytes have arrived or the proxy timeout
        /// setting expires. It then replaces `received` with an array of exactly that size, so
        /// replies are indexed from 0.
        /// </summary>
        private void Receive(int receiveLength)
        {
            var stream = client.GetStream();

            var rcv = new Byte[receiveLength];
            var maxTimeout = DateTime.Now.AddSeconds(Settings.Default.digiCentralProxyTimeout);
            var ndx = 0;
            while (true)
            {
                // The inner loop stops at receiveLength, so bytes belonging to later traffic stay
                // unread in the stream.
                while (stream.DataAvailable)
                {
                    rcv[ndx] = (Byte)stream.ReadByte();
                    ndx++;
                    if (ndx == receiveLength) break;

                    Thread.Sleep(1);
                }
                if (ndx == receiveLength) break;

                if (DateTime.Now > maxTimeout)
                    throw new ProxyConnectionFailureException(Resources.ProxyNoResponse);

                Thread.Sleep(1);
            }
            received = rcv;
            OnDataReceived(new DataEventArgs(received));
        }

        /// <summary>
        /// Waits up to RequestTimeout seconds for the first reply byte, then hands over to
        /// ReadResponse, which keeps using the same deadline.
        /// </summary>
        private void WaitForResponse()
        {
            insertPos = 0;
            // A fresh 4096-byte buffer is used for every reply, and ReadResponse trims it to the
            // packet's real length.
            received = new Byte[0x1000];

            // Adjust the timeout period so that the received data can be validated
            timeout = DateTime.Now.AddSeconds(RequestTimeout);

            // Wait for the period timeout, or until some response is received
            while (true)
            {
                try
                {
                    // Stream errors at this point mean the connection broke after sending, so they
                    // are reported as SendFailureException rather than as a timeout.
                    if (client.GetStream().DataAvailable) break;
                }
                catch (Exception e)
                {
                    throw new SendFailureException(e);
                }

                if (DateTime.Now > timeout)
                    throw new AcknowledgeTimeoutException(); // Throw a timeout if we do not hear back in the timeout period

                Thread.Sleep(1);
            }

            // Receive and validate the response
            ReadResponse();
        }

        private Boolean LocateHeader()
        {
            // Discard rubbish data until the header is found or the timeout is reached
            while (true)
            {
                // Every byte that is not the header value is read and thrown away; only the header
                // itself is stored at the start of `received`.
                if (client.GetStream().DataAvailable && client.GetStream().ReadByte() == Packet.Header)
                {
                    received[insertPos] = Packet.Header;
                    insertPos++;
                    return true; // Header was found
                }
                if (DateTime.Now > timeout)
                    throw new AcknowledgeTimeoutException(); // Fail to receive the full response throws a timeout
                Thread.Sleep(1);
            }
        }

        private Boolean LocateLength()
        {
            // Wait for data until the data length is received or the timeout is reached
            while (true)
            {
                if (client.GetStream().DataAvailable)
                {
                    // A single Read may return more than the length field needs; those extra bytes
                    // stay in the buffer and count toward the packet.
                    insertPos += client.GetStream().Read(received, insertPos, received.Length - insertPos);
                }

                // Assumes the payload starts at offset 4, as Send's buffer sizing does, so
                // reaching that offset means the 2-byte length field is complete.
                if (insertPos >= PacketBytePosition.Data)
                    return true; // Have received at least the header and length fields (4 bytes)

                if (DateTime.Now > timeout)
                    throw new AcknowledgeTimeoutException(); // Throw a timeout if we do not know how much data to read in the timeout period

                Thread.Sleep(1);
            }
        }

        private void ProcessReceived()
        {
            OnDataReceived(new DataEventArgs(received));
            // The DataReceived event is raised before this check, so listeners also see packets
            // that fail it.
            if (!Packet.CheckChecksum(received))
                throw new ChecksumFailureException();

            // Check if the message is an acknowledge
            if (received[PacketBytePosition.Instruction] / 16 == Instructions.Groups.Acknowledge)
                ReceiveAcknowledge();
        }

        private void ReadResponse()
        {
            // Layout of digiCentral format packets:
            // 1st byte - Header
            // 2nd byte - Message / Response
            // 3rd & 4th bytes - Data length (little-endian)
            // 5th - (5th + Data Length - 1) bytes - Data
            // (5th + Data Length + 1)th byte - Checksum

            if (!LocateHeader())
                return;

            if (!LocateLength())
                return;

            // Total packet size is the payload offset, the payload length and one checksum byte; a
            // 3-byte payload gives 4 + 3 + 1 = 8.
            var packetLength = PacketBytePosition.Data + ByteArray.ToInt16(received, PacketBytePosition.Length) + 1;
            while (true)
            {
                if (client.GetStream().DataAvailable)
                {
                    insertPos += client.GetStream().Read(received, insertPos, received.Length - insertPos);
                } 
                if (insertPos >= packetLength)
                {
                    // Ignore unused bytes in the list
                    Array.Resize(ref received, packetLength);
                    break;
                }
                if (DateTime.Now > timeout)
                    throw new AcknowledgeTimeoutException();
                Thread.Sleep(1);
            }
            ProcessReceived();
        }

        /// <summary>
        /// Error replies always end in an exception through ReceiveError, and Failure replies throw
        /// directly. Any other acknowledgement has its framing stripped, so `received` holds only
        /// the payload, or an empty array when there is none.
        /// </summary>
        private void ReceiveAcknowledge()
        {
            switch (received[PacketBytePosition.Instruction])
            {
                case Instructions.Acknowledge.Error:
                    ReceiveError();
                    return;
                case Instructions.Acknowledge.Failure:
                    throw new DigiCentralException(Resources.CommandNotRecognised);
            }

            // If the digiCentral device has acknowledged that the command was accepted and
            // the command has response data, adjust the received array to remove the headers
            var length = ByteArray.ToInt16(received, PacketBytePosition.Length);
            // Replies outside the Acknowledge group skip this method and keep their full framing
            // in `received`.
            if (length > 0)
            {
                Array.Copy(received, PacketBytePosition.Data, received, 0, length);
                Array.Resize(ref received, length);
            }
            else
                received = new byte[0];
        }

        /// <summary>
        /// Always throws; the payload length selects which exception and message are used. Offsets
        /// are into the still-framed packet, so index 5 and text from index 6 are payload bytes 1
        /// onward.
        /// </summary>
        private void ReceiveError()
        {
            var length = ByteArray.ToInt16(received, PacketBytePosition.Length);
            // A 2-byte payload is shown as a hex error code.
            if (length == 2)
                throw new DigiCentralException(String.Format(Resources.GeneralError, ByteArray.ToHexString(received, PacketBytePosition.Data, 2)));
            if (length > 2)
            {
                // When the first payload byte names the Hello command (or 0xd1) and the next byte
                // is 0, the remaining text is reported as an unauthorised device.
                if ((received[PacketBytePosition.Data] == Instructions.Device.Hello ||
                    received[PacketBytePosition.Data] == 0xd1) && received[5] == 0x00)
                    throw new UnauthorisedDeviceException(ByteArray.ToIA5String(received, 6, length - 2));
                else
                    throw new DigiCentralException(ByteArray.ToIA5String(received, 6, length - 2));
            }
            // Payloads of 0 or 1 byte carry no usable detail, so a general error with code 0 is
            // reported.
            throw new DigiCentralException(String.Format(Resources.GeneralError, 0x0000));
        }
    }
}
