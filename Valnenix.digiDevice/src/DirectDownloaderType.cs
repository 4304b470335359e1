namespace Valnenix.digiDevice
{
    /// <summary>
    /// Transport of a direct downloader.
    /// </summary>
    public enum DirectDownloaderType
    {
        BluetoothLE = 0
    }
}
