namespace Valnenix.digiDevice
{
    /// <summary>
    /// How the device names the files it stores; the values match the program's naming conventions
    /// 0 to 3.
    /// </summary>
    public enum NamingConvention : byte
    {
        Convention0 = 0,
        Convention1 = 1,
        Convention2 = 2,
        Convention3 = 3
    }
}
