namespace Valnenix.Files
{
    /// <summary>
    /// Represents the company activity
    /// </summary>
    public enum CompanyActivityType
    {
        /// <summary>
        /// Numbering starts at 1, so the default value 0 matches no member.
        /// </summary>
        CardDownloading = 1,
        VUDownloading,
        VULockIn,
        VULockOut
    }
}
