namespace Valnenix.Files
{
    /// <summary>
    /// Type of braking event record
    /// </summary>
    public enum VDOBrakingEventRecordType
    {
        /// <summary>
        /// Starts at 1, so 0 matches no member.
        /// </summary>
        LargeDeceleration = 1,
        VehicleMotionless
    }
}
