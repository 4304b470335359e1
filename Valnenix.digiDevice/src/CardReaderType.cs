namespace Valnenix.digiDevice
{
    /// <summary>
    /// Kind of card reader. Embedded readers have an LED and a serial number; Miniloggers have neither.
    /// </summary>
    public enum CardReaderType
    {
        Minilogger = 0,
        EMbedded
    }
}
