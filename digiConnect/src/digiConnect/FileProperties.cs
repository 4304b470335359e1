/*
 * Shows one directory entry from a device: its type, size in bytes and blocks, a type-specific
 * property list and its status flags. Only the Archived and RemoteArchived flags can be changed.
 * Any control change enables Apply. Apply writes the new status to the device through
 * Device.FileStatus and then always calls the RefreshFiles callback. OK runs Apply synchronously
 * and closes only if Apply ended up disabled.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using ObveRix.Utilities;

using Valnenix.digiDevice;
using Valnenix.digiDevice.Files;
using Valnenix.System;

namespace digiConnect
{
    public partial class FileProperties : Form
    {
        public delegate void RefreshFilesCallback();
        /// <summary>
        /// Must be assigned before Apply or OK is clicked, because buttonApply_Click calls it
        /// unconditionally in its finally block.
        /// </summary>
        public RefreshFilesCallback RefreshFiles;

        private DirectoryListItem file;

        public FileProperties(Device device, DirectoryListItem file)
        {
            InitializeComponent();

            Device = device;
            // Assigning File fills every label, the property list and the check boxes.
            File = file;

            // This is wired only after File has filled the controls, so the initial population
            // cannot trigger the Apply-enabling handler.
            SettingsDialogHelper.HandleControlChanged(Controls, (o, ea) => buttonApply.Enabled = true);
            Icon = Properties.Resources.App;

            FontHelper.UseStandardFont(Controls);
        }

        public Device Device { get; private set; }

        public DirectoryListItem File
        {
            get
            {
                return file;
            }
            private set
            {
                // The backing field is set first, because the Show helpers below all read file
                // rather than the property.
                file = value;

                ShowFileType();
                ShowFileSize();
                ShowFileProperties();

                // Each check box reflects one bit of the status flags. Analysed is display-only,
                // because Apply never writes it back.
                checkBoxAnalysed.Checked = ((file.Status & Status.Analysed) == Status.Analysed);
                checkBoxArchived.Checked = ((file.Status & Status.Archived) == Status.Archived);
                checkBoxRemoteArchive.Checked = ((file.Status & Status.RemoteArchived) == Status.RemoteArchived);
            }
        }

        public void Show(Form owner)
        {
            base.Show(owner);

            if (listProperties.Items.Count > 0)
            {
                // Width -1 sizes the column to its longest item and -2 sizes it to its header.
                // Taking the larger of the two keeps both the labels and the header fully visible.
                this.columnProperty.Width = -1;
                int widthForContents = this.columnProperty.Width;
                this.columnProperty.Width = -2;
                this.columnProperty.Width = Math.Max(widthForContents, this.columnProperty.Width);

                // For the last column, -2 stretches it to fill the remaining width.
                this.columnValue.Width = -2;
            }
            else
            {
                this.columnProperty.Width = -2;
                this.columnValue.Width = -2;
            }
        }

        // Button
        #region buttonApply Click Event Handler
        private void buttonApply_Click(object sender, EventArgs e)
        {
            // This guard exists because OK calls this handler directly. When nothing has changed,
            // the call is a no-op that leaves Apply disabled, so OK goes on to close.
            if (buttonApply.Enabled == false)
            {
                return;
            }

            // Bits other than Archived and RemoteArchived, including Analysed, are carried over
            // from file.Status unchanged.
            Status status = file.Status;
            if (checkBoxArchived.Checked == true)
            {
                status |= Status.Archived;
            }
            else
            {
                status &= ~Status.Archived;
            }
            if (checkBoxRemoteArchive.Checked == true)
            {
                status |= Status.RemoteArchived;
            }
            else
            {
                status &= ~Status.RemoteArchived;
            }

            using (Hourglass hourglass = new Hourglass())
            {
                try
                {
                    Device.FileStatus(file.FileID, status);
                    // Apply is disabled only when the device call succeeds. After a failure it
                    // stays enabled, which is what keeps OK from closing.
                    buttonApply.Enabled = false;
                }
                catch (Exception ex)
                {
                    ex.ShowException();
                }
                finally
                {
                    // RefreshFiles runs whether or not the status update failed, so the caller's
                    // file list is reloaded in both cases.
                    RefreshFiles();
                }
            }
        }
        #endregion

        // Button
        #region buttonCancel Click Event Handler
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        // Button
        #region buttonOK Click Event Handler
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Invoke on the form's own thread runs the Apply handler synchronously, so its outcome
            // is known before the Enabled check below.
            this.Invoke(new EventHandler(buttonApply_Click));
            if (buttonApply.Enabled == true)
            {
                return;
            }

            Close();
        }
        #endregion

        // TableLayoutPanel
        #region tableLayoutPanelGeneral CellPaint Event Handler
        private void tableLayoutPanelGeneral_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            int row = e.Row;

            // Rows 3 and 5 act as separator rows around the property list in row 4. A horizontal
            // rule is drawn through their vertical middle.
            if ((row == 3) || (row == 5))
            {
                Rectangle bounds = e.CellBounds;

                int left = 0;
                int right = 0;

                // The line is inset 3 px from the left edge of column 0 and stops 6 px short of
                // the right edge of column 1. For example, a cell spanning Top 40 to Bottom 50
                // gets its line at y = 40 + 10/2 = 45.
                if (e.Column == 0)
                {
                    left = 3;
                }
                else
                {
                    right = -6;
                }

                e.Graphics.DrawLine(SystemPens.ControlDark, bounds.Left + left, bounds.Top + (bounds.Bottom - bounds.Top) / 2, bounds.Right + right, bounds.Top + (bounds.Bottom - bounds.Top) / 2);
            }
        }
        #endregion

        private void ShowFileType()
        {
            switch (file.Type)
            {
                case Types.Card:
                    labelType.Text = Properties.Resources.FileTypeDriverCard;
                    break;

                case Types.VU:
                    labelType.Text = Properties.Resources.FileTypeVehicleUnit;
                    break;

                case Types.Workshop:
                    labelType.Text = Properties.Resources.FileTypeWorkshopCard;
                    break;

                case Types.TachographDK:
                    labelType.Text = Properties.Resources.FileTypevTachDriverKey;
                    break;

                // For any other type, labelType keeps whatever text it already has.
                default:
                    break;
            }
        }

        private void ShowFileSize()
        {
            // A new CultureInfo built from the current culture's name gives a NumberFormatInfo
            // that can be changed. Setting zero decimals makes "N" output only digit grouping; for
            // example, 12345 becomes "12,345" in en-US.
            NumberFormatInfo numberFormat = new CultureInfo(Thread.CurrentThread.CurrentCulture.Name).NumberFormat;
            numberFormat.NumberDecimalDigits = 0;

            labelSize.Text = string.Format(Properties.Resources.MemorySizeBytes, file.Length.ToString("N", numberFormat));
            labelBlock.Text = string.Format(Properties.Resources.MemorySizeBlocks, file.Blocks);
        }

        private void ShowFileProperties()
        {
            // Clearing first stops rows from piling up if File is set more than once.
            listProperties.Items.Clear();

            switch (file.Type)
            {
                case Types.Card:
                    listProperties.Items.Add(Properties.Resources.FilePropertyCardHolder).SubItems.Add(file.Name);
                    listProperties.Items.Add(Properties.Resources.FilePropertyCardNumber).SubItems.Add(file.Identification);
                    listProperties.Items.Add(Properties.Resources.FilePropertyDownloadDate).SubItems.Add(file.DownloadDate.ToLocalString());
                    break;

                case Types.VU:
                    listProperties.Items.Add(Properties.Resources.FilePropertyRegistration).SubItems.Add(file.Name);
                    listProperties.Items.Add(Properties.Resources.FilePropertyTREPs).SubItems.Add(ByteArray.ToHexString(file.TREPs, " "));
                    listProperties.Items.Add(Properties.Resources.FilePropertyDaysOfActivity).SubItems.Add(file.DaysOfActivity.ToString());
                    listProperties.Items.Add(Properties.Resources.FilePropertyDownloadDate).SubItems.Add(file.DownloadDate.ToLocalString());
                    break;

                case Types.Workshop:
                    listProperties.Items.Add(Properties.Resources.FilePropertyCardHolder).SubItems.Add(file.Name);
                    listProperties.Items.Add(Properties.Resources.FilePropertyCardNumber).SubItems.Add(file.Identification);
                    listProperties.Items.Add(Properties.Resources.FilePropertyDownloadDate).SubItems.Add(file.DownloadDate.ToLocalString());
                    break;

                case Types.TachographDK:
                    listProperties.Items.Add(Properties.Resources.FilePropertyCardHolder).SubItems.Add(file.Name);
                    listProperties.Items.Add(Properties.Resources.FilePropertyLicenceNumber).SubItems.Add(file.Identification);
                    listProperties.Items.Add(Properties.Resources.FilePropertyDownloadDate).SubItems.Add(file.DownloadDate.ToLocalString());
                    break;

                // These types add a single property label with no value sub-item.
                case Types.ClockedIn:
                case Types.GnssLog:
                    listProperties.Items.Add(Properties.Resources.FilePropertyContents);
                    break;

                case Types.CalibrationHistory:
                    // Calibration history shows DownloadDate under the "modified" label.
                    listProperties.Items.Add(Properties.Resources.FilePropertyModified).SubItems.Add(file.DownloadDate.ToLocalString());
                    break;

                // Diagnostic files, and any type not listed, leave the list empty, so Show sizes
                // both columns to their headers.
                case Types.Diagnostic:
                    break;
            }
        }
    }
}
