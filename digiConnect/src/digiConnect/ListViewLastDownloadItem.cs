/*
 * Shows a LastDownloadItem as a ListView row: the ID as text, then the registration and the last
 * download time in local format. The item is kept for ListViewLastDownloadItemComparer. SortBy
 * names the three columns, and SortOrder's values 1 and -1 multiply comparison results.
 */
using Valnenix.digiDevice;
using System.Windows.Forms;

namespace digiConnect
{
    class ListViewLastDownloadItem : ListViewItem
    {
        #region Constructors
        public ListViewLastDownloadItem(LastDownloadItem lastDownloadItem) : base(lastDownloadItem.ID.ToString())
        {
            LastDownloadItem = lastDownloadItem;

            SubItems.AddRange(new string[]
            {
                lastDownloadItem.Registration,
                lastDownloadItem.LastDownload.ToLocalString()
            });
        }
        #endregion

        #region Public properties
        public LastDownloadItem LastDownloadItem { get; private set; }
        #endregion

        #region SortBy enum
        public enum SortBy
        {
            ID,
            Registration,
            LastDownload
        }
        #endregion

        #region SortOrder enum
        public enum SortOrder
        {
            Ascending = 1,
            Descending = -1
        }
        #endregion
    }
}
