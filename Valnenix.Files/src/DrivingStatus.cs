namespace Valnenix.Files
{
    /// <summary>
    /// Represents the driving status
    /// </summary>
    public enum DrivingStatus
    {
        /// <summary>
        /// Single driver
        /// </summary>
        Single,

        /// <summary>
        /// Crew drivers
        /// </summary>
        Crew,

        /// <summary>
        /// Unknown and Known continue the implicit numbering as 2 and 3 after Single and Crew.
        /// </summary>
        Unknown,
        Known
    }
}
