namespace Valnenix.digiDevice
{
    /// <summary>
    /// Vehicle unit download speed.
    /// </summary>
    public enum DownloadSpeed : byte
    {
        Standard = 0,
        HighSpeed = 1
    }
}
