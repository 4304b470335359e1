using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Valnenix.System;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// The choices for a direct download of a vehicle unit. Activities is 0 for no activities, 1
    /// to 250 for that many days, or one of ActivitiesOptions; StartDate and EndDate apply to RANGE.
    /// </summary>
    public class DownloadOptions
    {
        public DownloadOptions()
        {
        }

        public byte Activities { get; set; }

        public bool EventsFaults { get; set; }

        public bool DetailedSpeed { get; set; }

        public bool ExtendedSpeed { get; set; }

        [XmlIgnore]
        public TimeReal StartDate { get; set; }

        [XmlIgnore]
        public TimeReal EndDate { get; set; }

        /// <summary>
        /// StartDate as seconds since 1970, the form kept in the settings (TimeReal has no XML form).
        /// </summary>
        [XmlElement("StartDate"), Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public uint StartDateSeconds
        {
            get { return StartDate.Seconds; }
            set { StartDate = new TimeReal(value); }
        }

        /// <summary>
        /// EndDate as seconds since 1970, the form kept in the settings.
        /// </summary>
        [XmlElement("EndDate"), Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public uint EndDateSeconds
        {
            get { return EndDate.Seconds; }
            set { EndDate = new TimeReal(value); }
        }

        public enum ActivitiesOptions : byte
        {
            NONE = 0,
            RANGE = 252,
            VU_READY_FOR_TRANSFER = 253,
            VU_OVERVIEW = 254,
            ALL = 255
        }
    }
}
