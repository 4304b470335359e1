using Valnenix.System;

namespace Valnenix.Files
{
    /// <summary>
    /// Represents a driver card
    /// </summary>
    public class DriverCard
    {
        internal DriverCard(FileContents contents)
        {
            // The identification (EF 0520) is the card identification (65 bytes) and then the
            // holder's surname (36) and first names (36). Second generation data comes first.
            byte[] identification = contents.GetData("0520", 2) ?? contents.GetData("0520", 0);
            if (identification != null && identification.Length >= 137)
            {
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
    }
}
