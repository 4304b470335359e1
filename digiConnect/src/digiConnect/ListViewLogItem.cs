/*
 * Turns a DownloadLogItem into a ListView row with an empty main text, an image chosen by status,
 * and six subitems: id, identification, report list, log date, size and error text. Success rows
 * show size but no error, failed rows show the error but no size, and every other status shows
 * neither, under the "error" image. The id passed in is stored on the row, separate from the log
 * item, and ListViewLogItemComparer uses it for ID sorting. TREP bytes are rendered as in
 * ListViewDirectoryItem, except that a null array gives an empty string.
 */
using System.Windows.Forms;
using Valnenix.digiDevice;
using System.Collections.Generic;

namespace digiConnect
{
    class ListViewLogItem : ListViewItem
    {
        #region Constructors
        /// <summary>
        /// The main text is empty, so the first column shows only the status image.
        /// </summary>
        public ListViewLogItem(DownloadLogItem item, int id) : base("")
        {
            DownloadLogItem = item;
            ID = id;
            switch (item.Status)
            {
                case DownloadLogStatus.Success:
                    // ImageKey must match a key in the ListView's image list for the icon to
                    // appear.
                    ImageKey = "success";
                    // All three branches add six subitems in the same order, so columns line up
                    // whatever the status; unused columns get empty strings.
                    SubItems.AddRange(new string[]
                    {
                    id.ToString(),
                    item.Identification,
                    TREPsToString(item.TREPs, item.DaysOfActivity),
                    item.LogDate.ToLocalString(),
                    SizeToString(item.Size),
                    ""
                    });
                    break;
                case DownloadLogStatus.Fail:
                    ImageKey = "fail";
                    SubItems.AddRange(new string[]
                    {
                        id.ToString(),
                        item.Identification,
                        TREPsToString(item.TREPs, item.DaysOfActivity),
                        item.LogDate.ToLocalString(),
                        "",
                        item.Error
                    });
                    break;
                // Any status other than Success or Fail lands here.
                default:
                    ImageKey = "error";
                    SubItems.AddRange(new string[]
                    {
                        id.ToString(),
                        item.Identification,
                        TREPsToString(item.TREPs, item.DaysOfActivity),
                        item.LogDate.ToLocalString(),
                        "",
                        ""
                    });
                    break;
            }
        }
        #endregion

        #region Public properties
        public DownloadLogItem DownloadLogItem { get; private set; }

        public int ID { get; private set; }
        #endregion

        #region Private methods
        private string TREPsToString(byte[] treps, int daysOfActivity)
        {
            // A null TREP array gives an empty report column instead of being enumerated.
            if (treps == null) { return ""; }
            var reports = new List<string>();
            // Example: {0x05, 0x24} gives the technical label followed by the detailed-speed
            // label, separated by ", ". An unknown byte such as 0x10 shows as "10 H".
            for (var t = 0; t < treps.Length; t++)
            {
                var trep = treps[t];
                switch (trep)
                {
                    case 0x01:
                    case 0x21:
                    case 0x31:
                        reports.Add(Properties.Resources.TREPOverview);
                        break;
                    case 0x02:
                    case 0x22:
                    case 0x32:
                        reports.Add(string.Format(Properties.Resources.TREPActivities, daysOfActivity));
                        break;
                    case 0x03:
                    case 0x23:
                    case 0x33:
                        reports.Add(Properties.Resources.TREPFaultEvents);
                        break;
                    case 0x04:
                    case 0x24:
                        reports.Add(Properties.Resources.TREPDetailedSpeed);
                        break;
                    case 0x05:
                    case 0x25:
                    case 0x35:
                        reports.Add(Properties.Resources.TREPTechnical);
                        break;
                    default:
                        reports.Add(string.Format("{0:X2} H", trep));
                        break;
                }
            }
            return string.Join(", ", reports);
        }

        private string SizeToString(int size)
        {
            // Whole kilobytes only: 3071 bytes shows as 2 KB.
            return string.Format(Properties.Resources.MemorySizeKB, size / 1024);
        }
        #endregion

        #region SortBy enum
        /// <summary>
        /// Status sorts the image column and ErrorCode sorts the error text column.
        /// </summary>
        public enum SortBy
        {
            Status,
            ID,
            Identification,
            Contents,
            LogDate,
            Size,
            ErrorCode
        }
        #endregion

        #region SortOrder enum
        public enum SortOrder
        {
            /// <summary>
            /// Used as a multiplier on the comparison result.
            /// </summary>
            Ascending = 1,
            Descending = -1
        }
        #endregion
    }
}
