using Valnenix.System;

namespace Valnenix.Files
{
    /// <summary>
    /// Identification of a workshop card (EF 0520): the card identification (issuing member
    /// state 1, card number 16, issuing authority 36, issue date 4, validity begin 4, expiry
    /// date 4) and the holder (workshop name 36, workshop address 36, surname 36, first names
    /// 36, preferred language 2)
    /// </summary>
    public class WorkshopCardIdentification : DataModel
    {
        internal byte cardIssuingMemberState;
        internal CardNumber cardNumber;
        internal TimeReal cardValidityBegin;
        internal TimeReal cardExpiryDate;
        internal string workshopName;
        internal string workshopAddress;
        internal string cardHolderSurname;
        internal string cardHolderFirstNames;

        internal WorkshopCardIdentification(byte[] data)
        {
            this.cardIssuingMemberState = data[0];
            this.cardNumber = new CardNumber(data, 1);
            this.cardValidityBegin = ByteArray.ToTimeReal(data, 57);
            this.cardExpiryDate = ByteArray.ToTimeReal(data, 61);
            this.workshopName = ByteArray.ToString(data, 65, 36);
            this.workshopAddress = ByteArray.ToString(data, 101, 36);
            this.cardHolderSurname = ByteArray.ToString(data, 137, 36);
            this.cardHolderFirstNames = ByteArray.ToString(data, 173, 36);
        }
    }
}
