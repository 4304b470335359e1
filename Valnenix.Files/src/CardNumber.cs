using System;
using Valnenix.System;

namespace Valnenix.Files
{
    /// <summary>
    /// Card number (16 IA5 characters). On a workshop, control or company card the first 13 are
    /// the owner identification; on a driver card the first 14 are the driver identification.
    /// </summary>
    public class CardNumber
    {
        private readonly string number = String.Empty;

        /// <summary>
        /// Owner identification
        /// </summary>
        internal string ownerIdentification = String.Empty;

        /// <summary>
        /// An empty card number
        /// </summary>
        public CardNumber()
        {
        }

        internal CardNumber(byte[] data, int offset, int ownerLength = 13)
        {
            this.number = ByteArray.ToIA5String(data, offset, 16).TrimEnd();
            this.ownerIdentification = ByteArray.ToIA5String(data, offset, ownerLength).TrimEnd();
        }

        /// <summary>
        /// The card number as printed on the card
        /// </summary>
        public override string ToString()
        {
            return this.number;
        }
    }
}
