namespace Valnenix.digiDevice
{
    /// <summary>
    /// Type of tachograph equipment, with the values of the tachograph EquipmentType data element (as Valnenix.Files.EquipmentType).
    /// </summary>
    public enum EquipmentType
    {
        Reserved = 0,
        DriverCard = 1,
        WorkshopCard = 2,
        ControlCard = 3,
        CompanyCard = 4
    }
}
