using System;
using System.Collections.Generic;
using Valnenix.System;

namespace digiCentral
{
    /// <summary>
    /// This class is used to package queries to the digiCentral server in byte format
    /// The byte structure follows the pattern:
    /// 
    /// 1st byte - Header (always 0x55)
    /// 2nd byte - digiCentral request
    /// 3rd & 4th bytes - Data length (Little-endian format)
    /// 5th to (n+5)th byte - Data (if n length is zero, then no data is attached)
    /// n+6th byte - Checksum
    /// 
    /// </summary>
    public class Instruction
    {
        private Byte[] instruction;

        /// <summary>
        /// A command with no data has a zero length field, so the packet is 5 bytes and the
        /// checksum is 0x55 plus the command, mod 256.
        /// </summary>
        public Instruction(byte command)
        {
            this.instruction = new Byte[] { Packet.Header, command, 0x00, 0x00, 0x00 };
            this.instruction[this.instruction.Length - 1] = Packet.GetChecksum(this.instruction);
        }

        /// <summary>
        /// The data length is cast to 16 bits, so data over 65535 bytes would carry a wrong length
        /// field.
        /// </summary>
        public Instruction(byte command, byte[] data)
        {
            var length = ByteArray.FromUInt16((UInt16)data.Length);

            this.instruction = new Byte[data.Length + 4 + 1];
            this.instruction[PacketBytePosition.Header] = Packet.Header;
            this.instruction[PacketBytePosition.Instruction] = command;
            length.CopyTo(this.instruction, PacketBytePosition.Length);
            data.CopyTo(this.instruction, PacketBytePosition.Data);
            this.instruction[this.instruction.Length - 1] = Packet.GetChecksum(this.instruction);
        }

        /// <summary>
        /// Returns the internal array itself, so changes by the caller change this instruction.
        /// </summary>
        public byte[] ToBytes()
        {
            return this.instruction;
        }
    }
}
