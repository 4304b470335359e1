/*
 * Enumerates equipment kinds as consecutive integers: Reserved is zero and each later member is
 * one higher, so VehicleUnit is six.
 */
namespace Valnenix.Files
{
    /// <summary>
    /// Type of Equipment from EquipmentType
    /// </summary>
    public enum EquipmentType
    {
        Reserved = 0,
        DriverCard,
        WorkshopCard,
        ControlCard,
        CompanyCard,
        ManufacturingCard,
        VehicleUnit,
        MotionSensor,
        GNSSFacility,
        RemoteCommunicationModule,
        ITSInterfaceModule,
        Plaque,
        M1N1Adapter,
        EuropeanRootCA,
        MemberStateCA,
        ExternalGNSSConnection,
        Unused,
        /// <summary>
        /// The three Sign members take values seventeen to nineteen.
        /// </summary>
        DriverCardSign,
        WorkshopCardSign,
        VehicleUnitSign
    }
}
