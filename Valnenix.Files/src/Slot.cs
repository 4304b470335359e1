namespace Valnenix.Files
{
    /// <summary>
    /// Represents a driver
    /// </summary>
    public enum Slot
    {
        /// <summary>
        /// The driver
        /// </summary>
        Driver = 0,

        /// <summary>
        /// The passenger
        /// </summary>
        CoDriver
    }
}
