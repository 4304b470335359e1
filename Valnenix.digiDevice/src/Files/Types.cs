namespace Valnenix.digiDevice.Files
{
    /// <summary>
    /// Type of a file on a device. The callers name the same types three ways (ViewFiles,
    /// ListViewDirectoryItem, FileProperties), so each set is given as aliases of equal value.
    /// The value is also the file type byte of a digiCentral upload.
    /// </summary>
    public enum Types
    {
        DriverCard = 1,
        Card = DriverCard,
        DriverDataFile = DriverCard,

        VehicleUnit = 2,
        VU = VehicleUnit,
        TachographDataFile = VehicleUnit,

        WorkshopCard = 3,
        Workshop = WorkshopCard,
        WorkshopDataFile = WorkshopCard,

        DriverKey = 4,
        TachographDK = DriverKey,
        ControlDataFile = DriverKey,

        Firmware = 5,
        ApplicationContainerFile = Firmware,

        DownloadableFirmware = 6,
        Custom = 7,
        ClockedIn = 8,
        GnssLog = 9,
        CalibrationHistory = 10,
        Diagnostic = 11,
        DriverTachoDayAvailabilityNeedUploading = 12
    }
}
