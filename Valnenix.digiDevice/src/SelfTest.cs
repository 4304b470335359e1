namespace Valnenix.digiDevice
{
    /// <summary>
    /// Self tests a card reader can run.
    /// </summary>
    public enum SelfTest
    {
        Wifi = 0,
        Server,
        CompanyCardId
    }
}
