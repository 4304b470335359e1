namespace Valnenix.Files
{
    /// <summary>
    /// The ability to understand tachograph files.
    /// </summary>
    public enum VUAbility
    {
        /// <summary>
        /// Supports reading Gen1 digital tachograph files.
        /// </summary>
        Generation1Supported = 0,   

        /// <summary>
        /// Does not support reading Gen1 digital tachograph files.
        /// </summary>
        Generation1NotSupported
    }
}
