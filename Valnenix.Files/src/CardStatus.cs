namespace Valnenix.Files
{
    /// <summary>
    /// Card status
    /// </summary>
    public enum CardStatus
    {
        /// <summary>
        /// Card is present in the slot
        /// </summary>
        Inserted = 0,

        /// <summary>
        /// No card in the reader
        /// </summary>
        NotInserted
    }
}
