namespace Valnenix.digiDevice
{
    /// <summary>
    /// Outcome of a download recorded in a device's download log.
    /// </summary>
    public enum DownloadLogStatus
    {
        Success = 0,
        Fail = 1
    }
}
