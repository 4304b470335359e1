namespace Valnenix.digiDevice
{
    /// <summary>
    /// Where the device takes the vehicle registration from. manual and Internal are one value: the
    /// registration typed on the sources page is kept in the device status block.
    /// </summary>
    public enum RegistrationSource : byte
    {
        tachograph = 0,
        manual = 1,
        Internal = 1
    }
}
