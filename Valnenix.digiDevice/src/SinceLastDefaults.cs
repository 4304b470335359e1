namespace Valnenix.digiDevice
{
    /// <summary>
    /// Default period of a since-last-download download: 0 for everything, 255 for 90 days, other
    /// values are days.
    /// </summary>
    public enum SinceLastDefaults : byte
    {
        AllAtOnce = 0,
        Forever = 255
    }
}
