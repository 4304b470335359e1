/*
 * Lets the user view, add to and clear a device's list of last-download records. The constructor
 * binds the form to a device and sets its taskbar identity, icon and title. OnShown fills the list
 * view and installs a sorter by ID, ascending. The add and clear-all handlers change
 * Device.LastDownloads and then rebuild the view through DisplayListItems. That method only
 * appends rows, so each caller clears the items first. Column clicks either flip the current
 * comparer's order or replace it with one for the clicked column.
 */
namespace digiConnect
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using Microsoft.WindowsAPICodePack.Taskbar;

    using ObveRix.Utilities;

    using Valnenix.digiDevice;
    using Valnenix.System;

    /// <summary>
    /// Dialog, um die Liste der Zeitpunk der letzten Downloads zu verwalten.
    /// </summary>
    public partial class LastDownloads : Form
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LastDownloads"/> class.
        /// </summary>
        /// <param name="device">The device.</param>
        public LastDownloads(Device device)
        {
            InitializeComponent();

            this.Device = device;

            var deviceType = device.Identity.DeviceType;
            var serialNumber = device.Identity.SerialNumber;

            // Giving each device type and serial number its own application ID keeps each device's
            // window apart on the taskbar; this is skipped where the platform lacks that support.
            if (TaskbarManager.IsPlatformSupported)
            {
                var appId = string.Format("{0}.{1}.{2}", ApplicationInfo.Title, deviceType.ToDescription(), serialNumber);
                TaskbarManager.Instance.SetApplicationIdForSpecificWindow(this.Handle, appId);
            }

            // Looks up an icon resource named after the device type; if it is missing or not an
            // Icon, the unsupported icon is used.
            object resource = Properties.Resources.ResourceManager.GetObject(string.Format("Icon_{0}", deviceType));
            this.Icon = resource as Icon ?? Properties.Resources.Icon_unsupported;
            // The designer title is a format string whose {0} and {1} receive the device type and
            // serial number.
            this.Text = string.Format(this.Text, deviceType, serialNumber);
            this.Controls.UseStandardFont();
        }

        /// <summary>
        /// digiConnect device.
        /// </summary>
        public Device Device { get; private set; }

        protected override void OnShown(EventArgs e)
        {
            this.listView.SetWindowTheme();

            using (new Hourglass())
            {
                this.DisplayListItems();

                // The sorter is set after filling, so assigning it sorts the rows already present.
                this.listView.ListViewItemSorter = new ListViewLastDownloadItemComparer(ListViewLastDownloadItem.SortBy.ID);
                this.listView.SetSortIcon(0, SortOrder.Ascending);
            }

            base.OnShown(e);
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            var dialog = new LastDownloadDialog(this.Device.LastDownloads);

            // If a row is selected, the dialog is prefilled from its record; otherwise it opens
            // empty, with the combo listing the existing registrations.
            if (this.listView.SelectedItems.Count > 0)
            {
                var item = (ListViewLastDownloadItem)this.listView.SelectedItems[0];
                dialog.Registration = item.LastDownloadItem.Registration;
                dialog.LastDownload = item.LastDownloadItem.LastDownload;
            }

            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                using (new Hourglass())
                {
                    // Only the date part of the picked value is passed on, and the view is then
                    // rebuilt from the device list.
                    this.Device.LastDownloads.Add(dialog.Registration, dialog.LastDownload.Date);
                    this.listView.Items.Clear();
                    this.DisplayListItems();
                }
            }

            dialog.Close();
        }

        private void buttonClearAll_Click(object sender, EventArgs e)
        {
            var text = string.Empty;

            // The default is read by reflection because the property may be of type
            // SinceLastDefault or SinceLastDefaults; if it is neither, the question text stays
            // empty.
            var pi = this.Device.DeviceConfiguration.GetType().GetProperty("SinceLastDefault");
            var value = pi.GetValue(this.Device.DeviceConfiguration, null);
            if (pi.PropertyType == typeof(SinceLastDefault))
            {
                // For SinceLastDefault, 255 selects the "all" wording and 0 is shown as 90 days; a
                // value of 30 yields the days text with 30.
                if ((int)(SinceLastDefault)value == 255)
                {
                    // all
                    text = Properties.Resources.LastDownloadsAll;
                }
                else
                {
                    int days = Convert.ToInt32(value);
                    if ((SinceLastDefault)value == 0)
                    {
                        days = 90;
                    }

                    text = string.Format(Properties.Resources.LastDownloadsDays, days);
                }
            }
            else if (pi.PropertyType == typeof(SinceLastDefaults))
            {
                // For SinceLastDefaults, AllAtOnce selects the "all" wording and a raw value of
                // 255 is shown as 90 days.
                if ((SinceLastDefaults)value == SinceLastDefaults.AllAtOnce)
                {
                    // all
                    text = Properties.Resources.LastDownloadsAll;
                }
                else
                {
                    int days = Convert.ToInt32(value);
                    if ((int)(SinceLastDefaults)value == 255)
                    {
                        days = 90;
                    }

                    text = string.Format(Properties.Resources.LastDownloadsDays, days);
                }
            }

            // Answering No leaves the history and the view untouched.
            if (QuestionBox.Show(this, Properties.Resources.LastDownloadsClearHistory, text, this.Text) == DialogResult.No)
            {
                return;
            }
            
            using (new Hourglass())
            {
                this.Device.LastDownloads.Clear();
                this.listView.Items.Clear();
                this.DisplayListItems();
            }
        }
        
        private void listView_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // The cast relies on OnShown having installed this comparer type.
            var cmp = (ListViewLastDownloadItemComparer)this.listView.ListViewItemSorter;
            // Sorting stays by ID if the clicked column is none of the three known headers.
            var sortBy = ListViewLastDownloadItem.SortBy.ID;

            if (this.listView.Columns[e.Column] == this.columnID)
            {
                sortBy = ListViewLastDownloadItem.SortBy.ID;
            }
            else if (this.listView.Columns[e.Column] == this.columnRegistration)
            {
                sortBy = ListViewLastDownloadItem.SortBy.Registration;
            }
            else if (this.listView.Columns[e.Column] == this.columnLastDownload)
            {
                sortBy = ListViewLastDownloadItem.SortBy.LastDownload;
            }

            // On the active column the order is toggled and Sort is called explicitly, because the
            // comparer object is unchanged; assigning a new comparer triggers the sort itself, in
            // whatever order its constructor sets.
            if (cmp.SortBy == sortBy)
            {
                cmp.SortOrder = cmp.SortOrder == ListViewLastDownloadItem.SortOrder.Ascending
                    ? ListViewLastDownloadItem.SortOrder.Descending
                    : ListViewLastDownloadItem.SortOrder.Ascending;

                this.listView.Sort();
            }
            else
            {
                cmp = new ListViewLastDownloadItemComparer(sortBy);
                this.listView.ListViewItemSorter = cmp;
            }

            // Maps the comparer's own order enum onto WinForms SortOrder for the header icon.
            var sortOrder = cmp.SortOrder == ListViewLastDownloadItem.SortOrder.Ascending ? SortOrder.Ascending : SortOrder.Descending;
            this.listView.SetSortIcon(e.Column, sortOrder);
        }

        private void DisplayListItems()
        {
            // Suppresses repainting while rows are added; the finally block ensures EndUpdate runs
            // even if adding fails.
            this.listView.BeginUpdate();

            try
            {
                foreach (LastDownloadItem item in this.Device.LastDownloads)
                {
                    this.listView.Items.Add(new ListViewLastDownloadItem(item));
                }

                this.listView.Columns.AutoSize();
            }
            catch (Exception ex)
            {
                // Errors are shown to the user rather than propagated, which can leave a partly
                // filled list.
                ExceptionHelper.ShowException(ex);
            }
            finally
            {
                this.listView.EndUpdate();
            }
        }
    }
}
