namespace Valnenix.digiDevice
{
    /// <summary>
    /// The kind of server a device connects to; a digiDevice server listens on port 4619, digiCentral
    /// on 4616.
    /// </summary>
    public enum ServerTypes
    {
        digiCentral = 0,
        digiDevice = 1
    }
}
