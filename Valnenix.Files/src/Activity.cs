namespace Valnenix.Files
{
    /// <summary>
    /// Represents the activity of a vehicle
    /// </summary>
    public enum Activity
    {
        /// <summary>
        /// Values 0 to 3 are fixed by the explicit start at 0 and the member order.
        /// </summary>
        Rest = 0,
        Available,
        Work,
        Drive
    }
}
