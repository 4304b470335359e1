using System.Collections.Generic;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// One elementary file in a tachograph card download: a 2-byte file id, a 1-byte type (even =
    /// data, odd = signature) and a 2-byte length (big-endian), then the data.
    /// </summary>
    internal class CardBlock
    {
        private const int HeaderLength = 5;

        public ushort FileId { get; private set; }

        public bool IsSignature { get; private set; }

        /// <summary>Offset of the data in the card contents.</summary>
        public int Offset { get; private set; }

        public int Length { get; private set; }

        /// <summary>
        /// The blocks of a card download, up to the first one that does not fit.
        /// </summary>
        public static List<CardBlock> Parse(byte[] data)
        {
            List<CardBlock> blocks = new List<CardBlock>();
            int offset = 0;
            while (offset + HeaderLength <= data.Length)
            {
                int length = (data[offset + 3] << 8) | data[offset + 4];
                if (offset + HeaderLength + length > data.Length)
                    break;
                blocks.Add(new CardBlock
                {
                    FileId = (ushort)((data[offset] << 8) | data[offset + 1]),
                    IsSignature = (data[offset + 2] & 1) == 1,
                    Offset = offset + HeaderLength,
                    Length = length
                });
                offset += HeaderLength + length;
            }
            return blocks;
        }
    }
}
