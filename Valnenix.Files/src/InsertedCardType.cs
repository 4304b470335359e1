namespace Valnenix.Files
{
    /// <summary>
    /// Represents an inserted card
    /// </summary>
    public enum InsertedCardType
    {
        /// <summary>
        /// Not inserted
        /// </summary>
        None = 0,

        /// <summary>
        /// Driver card
        /// </summary>
        DriverCard,

        /// <summary>
        /// Workshop card
        /// </summary>
        WorkshopCard,

        /// <summary>
        /// Control card
        /// </summary>
        ControlCard,

        /// <summary>
        /// Company card
        /// </summary>
        CompanyCard
    }
}
