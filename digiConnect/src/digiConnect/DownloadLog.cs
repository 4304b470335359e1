/*
 * Shows a device's download log as a sortable list and lets the user clear it. The constructor
 * loads the status icons and titles the window from the device identity. OnShown fills the list
 * from Device.DownloadLog and installs an ID-ascending comparer. Column clicks then swap or flip
 * that comparer, and the Clear button empties the device log before the list is refilled.
 */
using System;
using System.Windows.Forms;
using ObveRix.Utilities;

using Valnenix.digiDevice;

namespace digiConnect
{
    public partial class DownloadLog : Form
    {
        public DownloadLog(Device device)
        {
            // InitialiseImageList must run after InitializeComponent, because imageList is created
            // there.
            InitializeComponent();
            InitialiseImageList();

            Device = device;

            string deviceType = device.Identity.DeviceType.ToString();
            string serialNumber = device.Identity.SerialNumber;

            // A per-window application ID keeps each device's log window in its own taskbar group.
            // For example, the ID takes the form Title.DeviceType.SerialNumber.
            if (Microsoft.WindowsAPICodePack.Taskbar.TaskbarManager.IsPlatformSupported)
            {
                string appId = string.Format("{0}.{1}.{2}", ObveRix.Utilities.ApplicationInfo.Title, deviceType, serialNumber);
                Microsoft.WindowsAPICodePack.Taskbar.TaskbarManager.Instance.SetApplicationIdForSpecificWindow(Handle, appId);
            }

            Icon = Properties.Resources.App_DownloadLog;
            // The designer-supplied Text is used as a format string, with {0} as the device type
            // description and {1} as the serial number.
            Text = string.Format(Text, device.Identity.DeviceType.ToDescription(), serialNumber);

            FontHelper.UseStandardFont(Controls);
        }

        public Device Device { get; private set; }

        protected override void OnShown(EventArgs e)
        {
            // The list is filled before the sorter is assigned, so assigning the sorter sorts the
            // full set once. base.OnShown runs last, so Shown handlers already see a populated
            // list.
            using (Hourglass hourglass = new Hourglass())
            {
                DisplayLogItems();
                listLog.ListViewItemSorter = new ListViewLogItemComparer(ListViewLogItem.SortBy.ID);
                listLog.SetSortIcon(columnID.Index, SortOrder.Ascending);
            }

            base.OnShown(e);
        }

        // Button
        private void buttonClearLog_Click(object sender, EventArgs e)
        {
            using (Hourglass hourglass = new Hourglass())
            {
                // The device log is cleared first, so DisplayLogItems redraws from whatever
                // remains in it rather than from the old rows.
                Device.DownloadLog.Clear();
                listLog.Items.Clear();
                DisplayLogItems();
            }
        }

        // Button
        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        // ListView
        private void listLog_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // OnShown always installs a ListViewLogItemComparer, so this cast holds for every
            // click after the form is shown.
            ListViewLogItemComparer comparer = (ListViewLogItemComparer)listLog.ListViewItemSorter;
            // A click on the ID column, or on any column not matched below, sorts by ID.
            ListViewLogItem.SortBy sortBy = ListViewLogItem.SortBy.ID;

            if (listLog.Columns[e.Column] == columnStatus)
            {
                sortBy = ListViewLogItem.SortBy.Status;
            }
            else if (listLog.Columns[e.Column] == columnIdentification)
            {
                sortBy = ListViewLogItem.SortBy.Identification;
            }
            else if (listLog.Columns[e.Column] == columnContents)
            {
                sortBy = ListViewLogItem.SortBy.Contents;
            }
            else if (listLog.Columns[e.Column] == columnSize)
            {
                sortBy = ListViewLogItem.SortBy.Size;
            }
            else if (listLog.Columns[e.Column] == columnLogDate)
            {
                sortBy = ListViewLogItem.SortBy.LogDate;
            }
            else if (listLog.Columns[e.Column] == columnError)
            {
                sortBy = ListViewLogItem.SortBy.ErrorCode;
            }

            // Clicking the active column flips its order by negating the enum's integer value,
            // then re-sorts explicitly. Clicking a different column installs a fresh comparer, and
            // assigning ListViewItemSorter re-sorts the list.
            if (comparer.SortBy == sortBy)
            {
                comparer.SortOrder = (ListViewLogItem.SortOrder)((int)comparer.SortOrder * -1);
                listLog.Sort();
            }
            else
            {
                comparer = new ListViewLogItemComparer(sortBy);
                listLog.ListViewItemSorter = comparer;
            }

            SortOrder sortOrder = (comparer.SortOrder == ListViewLogItem.SortOrder.Ascending) ? SortOrder.Ascending : SortOrder.Descending;
            listLog.SetSortIcon(e.Column, sortOrder);
        }

        // ListView
        private void listLog_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            if (e.ColumnIndex == columnStatus.Index)
            {
                // Cancelling the change and restoring the old width keeps the status icon column
                // at a fixed width.
                e.Cancel = true;
                e.NewWidth = columnStatus.Width;
            }
        }

        private void InitialiseImageList()
        {
            imageList.Images.Add("success", Properties.Resources.success);
            // The "error" key is given the warning bitmap, not a separate error image.
            imageList.Images.Add("error", Properties.Resources.warning);
            imageList.Images.Add("fail", Properties.Resources.fail);
            imageList.Images.Add("hourglass", Properties.Resources.hourglass);
        }

        private void DisplayLogItems()
        {
            // Rows are numbered from 1 in the order the device log enumerates them. For example,
            // three entries get indexes 1, 2 and 3.
            int index = 1;
            foreach (DownloadLogItem item in Device.DownloadLog)
            {
                listLog.Items.Add(new ListViewLogItem(item, index));
                ++index;
            }

            listLog.Columns.AutoSize();
        }
    }
}
