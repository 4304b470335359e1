namespace Valnenix.Files
{
    /// <summary>
    /// Whether there are manual entries
    /// </summary>
    public enum ManualInput
    {
        /// <summary>
        /// NoEntry is 0 and ManualEntries is 1.
        /// </summary>
        NoEntry = 0,
        ManualEntries
    }
}
