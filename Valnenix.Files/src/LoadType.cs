namespace Valnenix.Files
{
    /// <summary>
    /// Represents the vehicle load type
    /// </summary>
    public enum LoadType
    {
        /// <summary>
        /// Undefined is 0 and is the default value.
        /// </summary>
        Undefined = 0,
        Goods,
        Passengers
    }
}
