namespace Valnenix.digiDevice
{
    /// <summary>
    /// Default period of a since-last-download download: 255 for everything, 0 for 90 days, other
    /// values are days.
    /// </summary>
    public enum SinceLastDefault : byte
    {
        Forever = 0,
        ZeroPlus = 255
    }
}
