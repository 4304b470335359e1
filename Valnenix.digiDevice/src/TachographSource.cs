namespace Valnenix.digiDevice
{
    /// <summary>
    /// The source of tachograph mode, download and driver decision data.
    /// </summary>
    public enum TachographSource : byte
    {
        off = 0,
        tachograph = 1,
        digiConnect = 2,
        fms = 3,
        CAN = 4,
        RS232 = 5
    }
}
