using System;
using System.Collections.Generic;
using Valnenix.System;

namespace Valnenix.Files
{
    /// <summary>
    /// The blocks of a card download file. Each block is a file ID (2 bytes), a type (1 byte: 0
    /// data and 1 signature of the first generation, 2 data and 3 signature of the second), a
    /// length (2 bytes) and the data.
    /// </summary>
    internal class FileContents
    {
        private readonly List<KeyValuePair<string, byte[]>> blocks = new List<KeyValuePair<string, byte[]>>();

        /// <summary>
        /// Reads the blocks. IsValid is false when the bytes do not end exactly at a block end.
        /// </summary>
        internal FileContents(byte[] bytes)
        {
            int offset = 0;
            while (offset + 5 <= bytes.Length)
            {
                int length = (int)ByteArray.ToUInt32(bytes, offset + 3, 2);
                if (offset + 5 + length > bytes.Length)
                {
                    break;
                }

                byte[] data = new byte[length];
                Array.Copy(bytes, offset + 5, data, 0, length);
                this.blocks.Add(new KeyValuePair<string, byte[]>(ByteArray.ToHexString(bytes, offset, 2) + ":" + bytes[offset + 2], data));
                offset += 5 + length;
            }

            this.IsValid = offset == bytes.Length && this.blocks.Count > 0;
        }

        /// <summary>
        /// True when the whole file is a sequence of blocks.
        /// </summary>
        internal bool IsValid { get; private set; }

        /// <summary>
        /// The data of the first block with this file ID (four hex digits, e.g. "0520") and type,
        /// or null.
        /// </summary>
        internal byte[] GetData(string fileID, int type)
        {
            string key = fileID.ToUpperInvariant() + ":" + type;
            foreach (KeyValuePair<string, byte[]> block in this.blocks)
            {
                if (block.Key == key)
                {
                    return block.Value;
                }
            }

            return null;
        }
    }
}
