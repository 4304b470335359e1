namespace Valnenix.digiDevice
{
    /// <summary>
    /// The source the device sets its clock from. The member names are also the resource keys
    /// ClockSource{Name} of the sources page (ClockSourceInternal, ClockSourceTachograph, ClockSourceGPS).
    /// </summary>
    public enum ClockSource : byte
    {
        Internal = 0,
        Tachograph = 1,
        GPS = 2
    }
}
