/*
 * Sorts ListViewDirectoryItem rows by the DirectoryListItem each row holds, using the key chosen
 * by SortBy. Compare picks a primary comparison, and each private method falls back to further
 * keys on a tie. Most chains end in CompareName, which itself ends at download date. The final
 * result is multiplied by SortOrder, so Descending (-1) reverses the whole order, tie-breaks
 * included.
 */
using Valnenix.digiDevice;
using Valnenix.System;
using System.Collections;

namespace digiConnect
{
    class ListViewDirectoryItemComparer : IComparer
    {
        #region Constructors
        public ListViewDirectoryItemComparer(ListViewDirectoryItem.SortBy by)
        {
            SortBy = by;
            // New comparers start ascending, and callers change SortOrder to reverse.
            SortOrder = ListViewDirectoryItem.SortOrder.Ascending;
        }
        #endregion

        #region Public properties
        public ListViewDirectoryItem.SortBy SortBy { get; set; }
        public ListViewDirectoryItem.SortOrder SortOrder { get; set; }
        #endregion

        #region Public methods
        public int Compare(object x, object y)
        {
            var itemX = ((ListViewDirectoryItem)x).DirectoryListItem;
            var itemY = ((ListViewDirectoryItem)y).DirectoryListItem;
            // SortBy.Name and any value not listed fall through to the name comparison after the
            // switch.
            switch (SortBy)
            {
                case ListViewDirectoryItem.SortBy.Identification:
                    return (int)SortOrder * CompareIdentification(itemX, itemY);
                case ListViewDirectoryItem.SortBy.DownloadDate:
                    return (int)SortOrder * CompareDownloadDate(itemX, itemY);
                case ListViewDirectoryItem.SortBy.Size:
                    return (int)SortOrder * CompareSize(itemX, itemY);
                case ListViewDirectoryItem.SortBy.Contents:
                    return (int)SortOrder * CompareContents(itemX, itemY);
            }
            return (int)SortOrder * CompareName(itemX, itemY);
        }
        #endregion

        #region Private methods
        private int CompareName(DirectoryListItem x, DirectoryListItem y)
        {
            var result = x.Name.CompareTo(y.Name);
            if (result != 0) { return result; }
            // The identification tie-break depends only on x's type, and y's type is not checked.
            if (x.Type == Valnenix.digiDevice.Files.Types.DriverDataFile || x.Type == Valnenix.digiDevice.Files.Types.WorkshopDataFile)
            {
                result = x.Identification.CompareTo(y.Identification);
                if (result != 0) { return result; }
            }
            // Final tie-break: same name, and same identification where it applies, sorts by
            // download date.
            return x.DownloadDate.CompareTo(y.DownloadDate);
        }

        private int CompareIdentification(DirectoryListItem x, DirectoryListItem y)
        {
            var result = x.Identification.CompareTo(y.Identification);
            if (result != 0) { return result; }
            return x.DownloadDate.CompareTo(y.DownloadDate);
        }

        private int CompareDownloadDate(DirectoryListItem x, DirectoryListItem y)
        {
            var result = x.DownloadDate.CompareTo(y.DownloadDate);
            if (result != 0) { return result; }
            return CompareName(x, y);
        }

        private int CompareContents(DirectoryListItem x, DirectoryListItem y)
        {
            // TREP byte arrays are compared as text through their hex-string forms, not by the
            // report labels shown in the column.
            var result = ByteArray.ToHexString(x.TREPs).CompareTo(ByteArray.ToHexString(y.TREPs));
            if (result != 0) { return result; }
            return CompareName(x, y);
        }

        private int CompareSize(DirectoryListItem x, DirectoryListItem y)
        {
            // The sign of the length difference gives the order. Example: 2048 against 4096 gives
            // -2048, so x sorts first when ascending.
            var result = x.Length - y.Length;
            if (result != 0) { return result; }
            return CompareName(x, y);
        }
        #endregion
    }
}
