/*
 * Sorts ListViewLogItem rows by the key chosen in SortBy. ID comes from the row itself, and the
 * other keys come from its DownloadLogItem. Log date is the default key and also the tie-break for
 * every other key except ID. The final result is multiplied by SortOrder, so Descending (-1)
 * reverses the primary key and the tie-break together.
 */
using System;
using System.Collections;
using Valnenix.digiDevice;
using Valnenix.System;

namespace digiConnect
{
    class ListViewLogItemComparer : IComparer
    {
        #region Constructors
        public ListViewLogItemComparer(ListViewLogItem.SortBy by)
        {
            SortBy = by;
            // New comparers start ascending.
            SortOrder = ListViewLogItem.SortOrder.Ascending;
        }
        #endregion

        #region Public properties
        public ListViewLogItem.SortBy SortBy { get; set; }
        public ListViewLogItem.SortOrder SortOrder { get; set; }
        #endregion

        #region Public methods
        public int Compare(object x, object y)
        {
            var itemX = ((ListViewLogItem)x).DownloadLogItem;
            var itemY = ((ListViewLogItem)y).DownloadLogItem;
            switch (SortBy)
            {
                case ListViewLogItem.SortBy.ID:
                    // ID is the number given to the row when it was built, not a field of the log
                    // item, so the rows themselves are passed.
                    return (int)SortOrder * CompareID((ListViewLogItem)x, (ListViewLogItem)y);
                case ListViewLogItem.SortBy.Status:
                    return (int)SortOrder * CompareStatus(itemX, itemY);
                case ListViewLogItem.SortBy.Identification:
                    return (int)SortOrder * CompareIdentification(itemX, itemY);
                case ListViewLogItem.SortBy.Contents:
                    return (int)SortOrder * CompareContents(itemX, itemY);
                case ListViewLogItem.SortBy.Size:
                    return (int)SortOrder * CompareSize(itemX, itemY);
                case ListViewLogItem.SortBy.ErrorCode:
                    return (int)SortOrder * CompareErrorCode(itemX, itemY);
            }
            // SortBy.LogDate and any value not listed sort by log date.
            return (int)SortOrder * CompareLogDate(itemX, itemY);
        }
        #endregion

        #region Private methods
        private int CompareID(ListViewLogItem x, ListViewLogItem y)
        {
            return x.ID.CompareTo(y.ID);
        }

        private int CompareLogDate(DownloadLogItem x, DownloadLogItem y)
        {
            return x.LogDate.CompareTo(y.LogDate);
        }

        private int CompareStatus(DownloadLogItem x, DownloadLogItem y)
        {
            // Statuses compare by the enum's underlying values, not by image key or name.
            var result = x.Status.CompareTo(y.Status);
            if (result != 0) { return result; }
            return CompareLogDate(x, y);
        }

        private int CompareIdentification(DownloadLogItem x, DownloadLogItem y)
        {
            var result = x.Identification.CompareTo(y.Identification);
            if (result != 0) { return result; }
            return CompareLogDate(x, y);
        }

        private int CompareContents(DownloadLogItem x, DownloadLogItem y)
        {
            // TREP arrays are compared as text through their hex-string forms.
            var result = ByteArray.ToHexString(x.TREPs).CompareTo(ByteArray.ToHexString(y.TREPs));
            if (result != 0) { return result; }
            return CompareLogDate(x, y);
        }

        private int CompareSize(DownloadLogItem x, DownloadLogItem y)
        {
            // Size is compared from the log item even for rows whose size column is blank.
            // Example: 512 against 2048 gives -1536, so x sorts first.
            var result = x.Size - y.Size;
            if (result != 0) { return result; }
            return CompareLogDate(x, y);
        }

        private int CompareErrorCode(DownloadLogItem x, DownloadLogItem y)
        {
            // Error strings compare culture-sensitively, and equal errors fall back to log date.
            var result = x.Error.CompareTo(y.Error);
            if (result != 0) { return result; }
            return CompareLogDate(x, y);
        }
        #endregion
    }
}
