using System;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// What a direct downloader reads once from the tachograph over the K-line. Dates are
    /// DateTime.MinValue when the tachograph does not report them.
    /// </summary>
    public class StaticKLineInfo
    {
        public string vuManufacturerName { get; internal set; }

        public string vuPartNumber { get; internal set; }

        public string vuSoftwareNumber { get; internal set; }

        public string VRN { get; internal set; }

        public string VIN { get; internal set; }

        public DateTime NextDownloadDate { get; internal set; }

        public DateTime NextCalibrationDate { get; internal set; }

        public ManufacturerCode ManufacturerCode { get; internal set; }

        public decimal TachographVersion { get; internal set; }

        public bool TachographGen2 { get; internal set; }
    }
}
