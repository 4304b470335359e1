namespace Valnenix.digiDevice
{
    /// <summary>
    /// Type of a device or card reader. Configure.cs finds its setup and save methods by these names, so they must not be renamed.
    /// </summary>
    public enum DeviceTypes
    {
        digifobpro,
        digifobpro2,
        digifobpro3,
        digivu,
        digivu2,
        digivu3,
        digipostpro,
        digipostpro2,
        digidl,
        digidleex,
        digifob,
        digiTRK,
        digidlb,
        digidlh,
        digidls,
        FMSGPSMod,
        TagMod,
        KlineMod,
        CBMod,
        vTach,
        digicard2,
        digicard4,
        DriverKeyReader,
        DigiTAG
    }
}
