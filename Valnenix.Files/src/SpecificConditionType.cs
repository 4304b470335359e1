namespace Valnenix.Files
{
    /// <summary>
    /// Represent special condition types
    /// </summary>
    public enum SpecificConditionType
    {
        /// <summary>
        /// Starts at 1, and each Begin member is followed by its matching End member.
        /// </summary>
        OutOfScopeBegin = 1,
        OutOfScopeEnd,
        FerryTrainCrossingBegin,
        FerryTrainCrossingEnd
    }
}
