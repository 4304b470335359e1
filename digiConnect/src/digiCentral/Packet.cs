using System;

namespace digiCentral
{
    /// <summary>
    /// This is a static class containing methods that act on digiCentral instructions
    /// </summary>
    public static class Packet
    {
        public const byte Header = 0x55;
        /// <summary>
        /// The checksum is the sum of all bytes mod 256; for example, 0x55+0xaa+0+0 = 0xff.
        /// </summary>
        public static byte GetChecksum(byte[] buffer)
        {
            var checksum = 0;
            foreach (var x in buffer)
                checksum = (checksum + x) % 256;

            return (byte)checksum;
        }

        /// <summary>
        /// Expects a packet of at least one byte with its checksum last; a trailing padding byte
        /// makes the check fail.
        /// </summary>
        public static bool CheckChecksum(byte[] packet)
        {
            var message = new byte[packet.Length - 1];
            Array.Copy(packet, message, packet.Length - 1);
            return (packet[packet.Length - 1] == GetChecksum(message));
        }
    }
}
