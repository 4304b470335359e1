namespace Valnenix.digiDevice
{
    /// <summary>
    /// Card in a tachograph slot. NotInserted to Company are the values 0 to 4 in that order (WizardDirectDownloader indexes a table with them).
    /// </summary>
    public enum CardPresent
    {
        NotInserted = 0,
        Driver = 1,
        Workshop = 2,
        Control = 3,
        Company = 4,
        Reading = 5
    }
}
