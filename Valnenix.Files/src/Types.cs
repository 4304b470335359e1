namespace Valnenix.Files
{
    /// <summary>
    /// Format of file to parse
    /// </summary>
    public enum Types
    {
        /// <summary>
        /// Created when file wasn't parsed
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// Driver card
        /// </summary>
        DriverCard,
        
        /// <summary>
        /// Workshop card
        /// </summary>
        WorkshopCard,
        
        /// <summary>
        /// Vehicle unit
        /// </summary>
        VehicleUnit,
        
        /// <summary>
        /// Control card
        /// </summary>
        ControlCard,

        /// <summary>
        /// Company card
        /// </summary>
        CompanyCard
    }
}
