namespace Valnenix.Files
{
    /// <summary>
    /// Type of Generation
    /// </summary>
    public enum Generation
    {
        /// <summary>
        /// Generation1 is 1 and Generation2 is 2, and 0 is reserved.
        /// </summary>
        Reserved = 0,
        Generation1,
        Generation2
    }
}
