/*
 * Enumerates calibration purposes as consecutive integers, from Reserved at zero to TimeAdjustment
 * at six.
 */
namespace Valnenix.Files
{
    /// <summary>
    /// Represents calibration purpose
    /// </summary>
    public enum CalibrationPurpose
    {
        Reserved = 0,
        Activation,
        FirstInstallation,
        Installation,
        PeriodicInspection,
        VRNEntryByCompany,
        TimeAdjustment
    }
}
