namespace Valnenix.digiDevice
{
    /// <summary>
    /// The data type of a file-forwarding parameter, as a file-forwarding server lists it.
    /// </summary>
    public enum Datatypes : ushort
    {
        Text = 0,
        Number = 1,
        Boolean = 2
    }
}
