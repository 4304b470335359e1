using System;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// The card in one tachograph slot, as a direct downloader polls it. Dates are
    /// DateTime.MinValue when absent.
    /// </summary>
    public class SlotInfo
    {
        public CardPresent CardPresent { get; internal set; }

        public string DriverSurname { get; internal set; }

        public string DriverFirstNames { get; internal set; }

        public string CardNumber { get; internal set; }

        public DateTime DriverNextDownloadDue { get; internal set; }

        public DateTime DriverCardExpiryDate { get; internal set; }
    }
}
