/*
 * Enumerates the kinds of record as consecutive integers: Unknown is zero and each following
 * member is one higher, so ActivityChangeInfo is one and VehicleRegistrationIdentification is
 * thirty-six.
 */
namespace Valnenix.Files
{
    /// <summary>
    /// Represents a record type
    /// </summary>
    public enum RecordType
    {
        Unknown = 0,
        ActivityChangeInfo,
        CardSlotsStatus,
        CurrentDateTime,
        MemberStateCertificate,
        OdometerValueMidnight,
        DateOfDayDownloaded,
        SensorPaired,
        Signature,
        SpecificConditionRecord,
        VehicleIdentificationNumber,
        VehicleRegistrationNumber,
        VuCalibrationRecord,
        VuCardIWRecord,
        VuCardRecord,
        VuCertificate,
        VuCompanyLocksRecord,
        VuControlActivityRecord,
        VuDetailedSpeedBlock,
        VuDownloadablePeriod,
        VuDownloadActivityData,
        VuEventRecord,
        VuGNSSADRecord,
        VuITSConsentRecord,
        VuFaultRecord,
        VuIdentification,
        VuOverSpeedingControlData,
        VuOverSpeedingEventRecord,
        VuPlaceDailyWorkPeriodRecord,
        VuTimeAdjustmentGNSSRecord,
        VuTimeAdjustmentRecord,
        VuPowerSupplyInterruptionRecord,
        /// <summary>
        /// SensorPairedRecord (thirty-two) is a separate member from SensorPaired (seven), so the
        /// two never compare equal.
        /// </summary>
        SensorPairedRecord,
        SensorExternalGNSSCoupledRecord,
        VuBorderCrossingRecord,
        VuLoadUnloadRecord,
        VehicleRegistrationIdentification
    }
}
