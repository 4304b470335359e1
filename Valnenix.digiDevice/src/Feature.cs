namespace Valnenix.digiDevice
{
    /// <summary>
    /// Features a unit may support. A unit lists its features when it connects.
    /// </summary>
    public enum Feature
    {
        AutoDisplayMode,
        AutomaticSSID,
        BatteryLevel,
        CheckLanguages,
        ChooseServerPRIMARYorSECONDARY,
        Connectivity,
        DateAndTimeOfLastDownload,
        DaysSinceLastDownload,
        DeleteAllFiles,
        DeviceFileDecryption,
        DownloadSpeed,
        FileStorage,
        FirmwareUpgrade,
        Language,
        Languages,
        MassStorageDevice,
        PowerSaving,
        PrepareForStoneridgeSmart2,
        Printer,
        TimeZone,
        VUDownload,
        VUDownloadDateRange,
        VUSpecialTREP02,
        WiFiAdaptor,
        WiFiScan
    }
}
