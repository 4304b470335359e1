using System;
using Valnenix.System;

namespace Valnenix.Files
{
    /// <summary>
    /// Represents a driver card
    /// </summary>
    public class DriverCard
    {
        private readonly byte cardIssuingMemberState;
        private readonly CardNumber cardNumber = new CardNumber();

        internal DriverCard(FileContents contents)
        {
            // The identification (EF 0520) is the card identification (65 bytes) and then the
            // holder's surname (36) and first names (36). Second generation data comes first.
            byte[] identification = contents.GetData("0520", 2) ?? contents.GetData("0520", 0);
            if (identification != null && identification.Length >= 137)
            {
                this.cardIssuingMemberState = identification[0];
                this.cardNumber = new CardNumber(identification, 1, 14);
                this.CardHolderSurname = ByteArray.ToString(identification, 65, 36);
                this.CardHolderFirstNames = ByteArray.ToString(identification, 101, 36);
            }
        }

        /// <summary>
        /// Card holder name - surname
        /// </summary>
        public string CardHolderSurname { get; private set; }

        /// <summary>
        /// Card holder name - first names
        /// </summary>
        public string CardHolderFirstNames { get; private set; }

        /// <summary>
        /// Builds a download file name for namingConvention 0, 1 or 2, by the rules for workshop
        /// cards. Any other value returns null.
        /// </summary>
        public string GetFilename(DateTime downloadDate, int namingConvention)
        {
            return WorkshopCard.GetFilename(downloadDate, namingConvention, this.CardHolderFirstNames, this.CardHolderSurname,
                this.cardNumber, this.cardIssuingMemberState);
        }
    }
}
