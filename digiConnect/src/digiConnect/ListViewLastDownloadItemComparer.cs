/*
 * Orders ListViewLastDownloadItem rows by ID, registration or last download time, taken from the
 * LastDownloadItem inside each row. Compare picks the key from SortBy and multiplies the result by
 * SortOrder, so Descending (-1) reverses it. Only the last-download comparison has a tie-break,
 * which is registration. Rows with equal IDs or equal registrations compare as equal, so their
 * relative order is not fixed by this comparer.
 */
using System.Collections;
using System;
using System.Collections.Generic;
using Valnenix.digiDevice;

namespace digiConnect
{
    class ListViewLastDownloadItemComparer : IComparer
    {
        #region Constructors
        public ListViewLastDownloadItemComparer(ListViewLastDownloadItem.SortBy by)
        {
            SortBy = by;
            // Every new comparer starts ascending.
            SortOrder = ListViewLastDownloadItem.SortOrder.Ascending;
        }
        #endregion

        #region Public properties
        public ListViewLastDownloadItem.SortBy SortBy { get; set; }
        public ListViewLastDownloadItem.SortOrder SortOrder { get; set; }
        #endregion

        #region Public methods
        public int Compare(object x, object y)
        {
            var itemX = ((ListViewLastDownloadItem)x).LastDownloadItem;
            var itemY = ((ListViewLastDownloadItem)y).LastDownloadItem;
            switch (SortBy)
            {
                case ListViewLastDownloadItem.SortBy.Registration:
                    return (int)SortOrder * CompareRegistration(itemX, itemY);
                case ListViewLastDownloadItem.SortBy.LastDownload:
                    return (int)SortOrder * CompareLastDownload(itemX, itemY);
            }
            // SortBy.ID and any value not listed sort by ID.
            return (int)SortOrder * CompareID(itemX, itemY);
        }
        #endregion

        #region Private methods
        private int CompareID(LastDownloadItem x, LastDownloadItem y)
        {
            // This uses the ID's own CompareTo, not the text shown in the first column.
            return x.ID.CompareTo(y.ID);
        }

        private int CompareRegistration(LastDownloadItem x, LastDownloadItem y)
        {
            return x.Registration.CompareTo(y.Registration);
        }

        private int CompareLastDownload(LastDownloadItem x, LastDownloadItem y)
        {
            int result = 0;

            result = x.LastDownload.CompareTo(y.LastDownload);
            if (result != 0) { return result; }

            // Rows with the same last download time are ordered by registration.
            return CompareRegistration(x, y);
        }
        #endregion
    }
}
