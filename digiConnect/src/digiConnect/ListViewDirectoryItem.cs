/*
 * Wraps a DirectoryListItem as a ListView row, with the item name as the main text and further
 * columns that depend on the file type selected in the view. Tachograph rows list their report
 * types from the TREP bytes. Driver, workshop and control rows show identification, download date
 * and size in KB. A second constructor builds a placeholder row that is selected and has
 * ShowProgress set. The SortBy and SortOrder enums are what ListViewDirectoryItemComparer reads,
 * and SortOrder's values 1 and -1 act as multipliers on comparison results.
 */
using System;
using System.Windows.Forms;
using Valnenix.digiDevice;
using Valnenix.digiDevice.Files;
using System.Collections.Generic;

namespace digiConnect
{
    class ListViewDirectoryItem : ListViewItem
    {
        #region Constructors
        public ListViewDirectoryItem(Types selectedFileType, DirectoryListItem item) : base(item.Name)
        {
            DirectoryListItem = item;
            // Columns follow selectedFileType rather than item.Type, so every row added under one
            // selection gets the same column layout.
            switch (selectedFileType)
            {
                case Types.DriverDataFile:
                    SubItems.AddRange(new string[] { item.Identification, item.DownloadDate.ToLocalString(), SizeToString(item.Length) });
                    break;
                case Types.TachographDataFile:
                    SubItems.AddRange(new string[]
                    {
                        TREPsToString(item.TREPs, item.DaysOfActivity),
                        item.DownloadDate.ToLocalString(),
                        SizeToString(item.Length)
                    });
                    break;
                case Types.WorkshopDataFile:
                    SubItems.AddRange(new string[] { item.Identification, item.DownloadDate.ToLocalString(), SizeToString(item.Length) });
                    break;
                case Types.ControlDataFile:
                    SubItems.AddRange(new string[] { item.Identification, item.DownloadDate.ToLocalString(), SizeToString(item.Length) });
                    break;
                case Types.ApplicationContainerFile:
                    // The empty string fills the second column so that size lands in the third
                    // column.
                    SubItems.AddRange(new string[] { "", SizeToString(item.Length) });
                    break;
                default:
                    // Any other type gets only a size column.
                    SubItems.AddRange(new string[] { SizeToString(item.Length) });
                    break;
            }
        }

        /// <summary>
        /// DirectoryListItem stays null for rows built by this constructor; they carry only a name
        /// and one empty subitem.
        /// </summary>
        public ListViewDirectoryItem(string name) : base(name)
        {
            SubItems.Add("");
            Selected = true;
            ShowProgress = true;
        }
        #endregion

        #region Public properties
        public int Progress { get; set; }

        public bool Redrawn { get; set; }

        public bool ShowProgress { get; set; }

        public DirectoryListItem DirectoryListItem { get; private set; }
        #endregion

        #region Private methods
        /// <summary>
        /// Each byte maps to a resource label, and several byte values share the same label. Bytes
        /// not listed are shown as two hex digits followed by " H". Example: {0x21, 0x32, 0x07}
        /// with daysOfActivity 5 gives the overview label, the activities label formatted with 5,
        /// then "07 H". treps is read without a null check here.
        /// </summary>
        private string TREPsToString(byte[] treps, int daysOfActivity)
        {
            var reports = new List<string>();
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
                        // Only the activities label takes a parameter, the number of days of
                        // activity.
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
            // Labels are joined with ", ", and an empty array gives an empty string.
            return string.Join(", ", reports);
        }

        private string SizeToString(int size)
        {
            // Integer division truncates: 1500 bytes shows as 1 KB, and anything under 1024 bytes
            // shows as 0.
            return string.Format(Properties.Resources.MemorySizeKB, size / 1024);
        }
        #endregion

        #region SortBy enum
        public enum SortBy
        {
            Name,
            Identification,
            DownloadDate,
            Size,
            Contents
        }
        #endregion

        #region SortOrder enum
        /// <summary>
        /// Comparers multiply their result by this value, so Descending flips the sign of every
        /// comparison.
        /// </summary>
        public enum SortOrder
        {
            Ascending = 1,
            Descending = -1
        }
        #endregion
    }
}
