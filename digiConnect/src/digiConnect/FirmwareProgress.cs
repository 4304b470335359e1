/*
 * Runs an ordered list of upgrade stages against a device or card reader, shows each stage's
 * status in a list view, and drives a progress bar and the taskbar from upload progress events.
 * ShowFirmwareUpgrade or ShowConfigurationFileUpload fills the list with ListViewStageItem rows,
 * each naming a private stage method, then ProcessStages calls those methods by reflection in list
 * order. Stages share state through fields: the upload stage stores firmwareFileId for the install
 * and delete stages, and the restart waits replace Device or CardReader with the reconnected
 * instance. ProcessStages does not return until the user closes the form, and closing is refused
 * while stages run.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using digiConnect.Properties;
using ObveRix.Utilities;
using Valnenix.digiDevice;
using System.Drawing.Text;
using System.Reflection;
using System.Threading;
using ThreadState = System.Threading.ThreadState;
using Microsoft.WindowsAPICodePack.Taskbar;

namespace digiConnect
{
    public partial class FirmwareProgress : Form
    {
        /// <summary>
        /// uploading makes OnFormClosing cancel any close while stages run; canClose is set once a
        /// close is accepted, which ends the wait loop at the end of ProcessStages.
        /// </summary>
        bool uploading, canClose;
        /// <summary>
        /// Set by the upload stages from Device.UploadFile and read by DeviceFirmwareInstall and
        /// FirmwareDeleteFile, so an upload stage must run before either of them.
        /// </summary>
        ushort firmwareFileId;
        /// <summary>
        /// Captured before any stage restarts the unit; the reconnect handlers compare incoming
        /// serial numbers against it to recognise the same unit.
        /// </summary>
        string waitingSerialNumber;
        /// <summary>
        /// Written by the reconnect handlers and polled by the WaitFor...Restart loops.
        /// </summary>
        bool reconnected;

        /// <summary>
        /// Width that column 2 takes when auto-sized before it holds any result text; CompactString
        /// calls subtract it from the column width before fitting the filename.
        /// </summary>
        int columnSpacingWidth;

        /// <summary>
        /// Progress is subscribed here and removed again in OnFormClosed.
        /// </summary>
        public FirmwareProgress(Device device, string filename)
        {
            InitializeComponent();
            // The image keys must exist before any stage row sets ImageKey.
            InitialiseImageList();
            Device = device;
            Device.Progress += new FileProgressEventHandler(FileUploadProgress);
            Filename = filename;
            this.Icon = Resources.App;
            FontHelper.UseStandardFont(Controls);
        }

        public FirmwareProgress(CardReader cardReader, string filename)
        {
            InitializeComponent();
            InitialiseImageList();
            CardReader = cardReader;
            CardReader.FileProgress += new FileProgressEventHandler(FileUploadProgress);
            Filename = filename;
            this.Icon = Resources.App;
            FontHelper.UseStandardFont(Controls);
        }

        public CardReader CardReader { get; private set; }
        public Device Device { get; private set; }
        public string Filename { get; private set; }

        /// <summary>
        /// labelTitle.Text is used as a format string, with its placeholder filled by the device
        /// type description or the card reader name.
        /// </summary>
        public void ShowFirmwareUpgrade()
        {
            uploading = true;
            buttonClose.Enabled = false;

            if (Device != null)
            {
                labelTitle.Text = string.Format(labelTitle.Text, Device.Identity.DeviceType.ToDescription());
            }
            else if (CardReader != null)
            {
                labelTitle.Text = string.Format(labelTitle.Text, CardReader.Name);
            }
            // Show followed by DoEvents paints the form before the blocking stage run starts.
            Show();
            Application.DoEvents();

            if (Device != null)
            {
                waitingSerialNumber = Device.Identity.SerialNumber;
                ListFirmwareUpgradeStages();
            }
            else if (CardReader != null)
            {
                waitingSerialNumber = CardReader.Identity.SerialNumber;
                ListFirmwareLanguageUpgradeStages();
            }

            ProcessStages();
        }

        /// <summary>
        /// Reads Device.Identity before the null check below, so this path expects the form to have
        /// been built with the Device constructor.
        /// </summary>
        public void ShowConfigurationFileUpload()
        {
            uploading = true;
            buttonClose.Enabled = false;

            labelCaption.Text = Resources.ConfigurationFileUploadLabel;
            labelTitle.Text = string.Format(Resources.ConfigurationFileUploadTitle, Device.Identity.DeviceType.ToDescription());
            Show();
            Application.DoEvents();

            if (Device != null)
            {
                waitingSerialNumber = Device.Identity.SerialNumber;
                ListConfigurationFileUploadStages();
            }

            ProcessStages();
        }

        /// <summary>
        /// Blocks the caller: runs all stages, records the outcome in the list, then pumps messages
        /// until the form is closed.
        /// </summary>
        private void ProcessStages()
        {
            // Column 1 is sized with -2, and column 2 is sized with -1 to its still-empty content
            // so that width can be recorded as spacing; column 2 is then set to -2, which for the
            // last column fills the remaining width.
            listProgress.Columns[1].Width = -2;
            listProgress.Columns[2].Width = -1;
            columnSpacingWidth = listProgress.Columns[2].Width;
            listProgress.Columns[2].Width = -2;
            Application.DoEvents();

            progressBar.Style = ProgressBarStyle.Marquee;

            ListViewStageItem currentItem = null;
            try
            {
                // Stage methods only add sub-items, never rows, so the enumeration is not
                // disturbed.
                foreach (ListViewStageItem lvsi in listProgress.Items)
                {
                    currentItem = lvsi;
                    currentItem.ImageKey = "hourglass";
                    Application.DoEvents();
                    // The name must match a private instance method taking one ListViewStageItem;
                    // exceptions thrown inside arrive wrapped in TargetInvocationException, and
                    // AddExceptionToItem unwraps them.
                    GetType().GetMethod(currentItem.MethodName, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, new object[] { currentItem });
                    // A stage that already wrote its own result text, such as the compacted
                    // filename, has three sub-items and keeps it; otherwise the completed text is
                    // added.
                    if (lvsi.SubItems.Count == 2)
                        lvsi.SubItems.Add(Resources.FirmwareCompleted);
                    lvsi.ImageKey = "success";
                }
                if (TaskbarManager.IsPlatformSupported)
                    TaskbarManager.Instance.SetProgressState(TaskbarProgressBarState.NoProgress, Handle);

            }
            catch (Exception ex)
            {
                // The first failing stage ends the loop, so later rows keep no icon and are never
                // run.
                if (TaskbarManager.IsPlatformSupported)
                    TaskbarManager.Instance.SetProgressState(TaskbarProgressBarState.Error, Handle);
                AddExceptionToItem(currentItem, ex);
            }
            finally
            {
                // Runs on both paths so the user can always close the form once stages stop.
                uploading = false;
                buttonClose.Enabled = true;
            }

            // Keeps ShowFirmwareUpgrade and ShowConfigurationFileUpload from returning until
            // OnFormClosing sets canClose; Sleep(1) stops the loop from spinning at full speed.
            do
            {
                Application.DoEvents();
                Thread.Sleep(1);
            } while (!canClose);
        }

        /// <summary>
        /// CardReader or Device may by now be the reconnected instance, so the handler is removed
        /// from that current object.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            if (CardReader != null)
                CardReader.FileProgress -= new FileProgressEventHandler(FileUploadProgress);
            if (Device != null)
                Device.Progress -= new FileProgressEventHandler(FileUploadProgress);
            base.OnFormClosed(e);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (uploading)
                e.Cancel = true;
            else
                canClose = true;
            base.OnFormClosing(e);
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Copies every step label and, for rows with a result, the result text; for failed rows it
        /// adds the stack trace and then the message and trace of each inner exception, with a
        /// blank line after each result.
        /// </summary>
        private void buttonCopy_Click(object sender, EventArgs e)
        {
            StringBuilder sb = new StringBuilder();
            foreach (ListViewItem lvi in listProgress.Items)
            {
                sb.AppendLine(lvi.SubItems[1].Text);
                if (lvi.SubItems.Count == 3)
                {
                    sb.AppendLine(lvi.SubItems[2].Text);
                    ListViewItem.ListViewSubItem lvsi = lvi.SubItems[2];
                    if (lvsi.Tag != null)
                    {
                        // The top-level message is already the sub-item text, so only its stack
                        // trace is appended here.
                        Exception ex = (Exception)lvsi.Tag;
                        sb.AppendLine(ex.StackTrace);
                        while (ex.InnerException != null)
                        {
                            ex = ex.InnerException;
                            sb.AppendLine(ex.Message);
                            sb.AppendLine(ex.StackTrace);
                        }
                    }
                    sb.AppendLine();
                }
            }
            Clipboard.SetText(sb.ToString());
        }

        private void buttonCopy_MouseDown(object sender, MouseEventArgs e)
        {
            buttonCopy.Image = Resources.copy_down;
        }

        private void buttonCopy_MouseEnter(object sender, EventArgs e)
        {
            buttonCopy.Image = Resources.copy_hover;
        }

        private void buttonCopy_MouseLeave(object sender, EventArgs e)
        {
            buttonCopy.Image = Resources.copy_btn;
        }

        private void buttonCopy_MouseMove(object sender, MouseEventArgs e)
        {
            if (new Rectangle(0, 0, buttonCopy.Width, buttonCopy.Height).Contains(e.Location))
            {
                if (e.Button == MouseButtons.Left)
                    buttonCopy.Image = Resources.copy_down;
                else
                    buttonCopy.Image = Resources.copy_hover;
            }
            else
                buttonCopy.Image = Resources.copy_btn;
        }

        private void buttonCopy_MouseUp(object sender, MouseEventArgs e)
        {
            buttonCopy.Image = Resources.copy_btn;
        }

        /// <summary>
        /// The worker thread in the upload stages raises progress; Invoke marshals the call
        /// synchronously to the UI thread, which must be pumping messages for it to complete.
        /// </summary>
        private void FileUploadProgress(object sender, FileProgressEventArgs e)
        {
            if (InvokeRequired)
            {
                Invoke(new FileProgressEventHandler(FileUploadProgress), new object[] { sender, e });
                return;
            }
            // Minimum and Maximum are set before Value so that the new value lies inside the new
            // range.
            progressBar.Minimum = e.Minimum;
            progressBar.Maximum = e.Maximum;
            progressBar.Value = e.Value;
            if (TaskbarManager.IsPlatformSupported)
                TaskbarManager.Instance.SetProgressValue(progressBar.Value, progressBar.Maximum, Handle);
            Application.DoEvents();
        }

        /// <summary>
        /// A result cell carries a Tag only after AddExceptionToItem, so clicking opens details
        /// only for a failed stage.
        /// </summary>
        private void listProgress_MouseDown(object sender, MouseEventArgs e)
        {
            ListViewItem.ListViewSubItem lvsi = listProgress.HitTest(e.Location).SubItem;
            if (lvsi != null && lvsi.Tag != null)
            {
                ExceptionHelper.ShowExceptionInfo((Exception)lvsi.Tag);
            }
        }

        private void listProgress_MouseLeave(object sender, EventArgs e)
        {
            listProgress.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Shows a hand over the same cells that react to a click, matching their link-like
        /// styling.
        /// </summary>
        private void listProgress_MouseMove(object sender, MouseEventArgs e)
        {
            ListViewItem.ListViewSubItem lvsi = listProgress.HitTest(e.Location).SubItem;
            if (lvsi != null && lvsi.Tag != null)
                listProgress.Cursor = Cursors.Hand;
            else
                listProgress.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Paints row 0, the banner, white, with a dark line above a light line along its bottom
        /// edge.
        /// </summary>
        private void tableLayoutPanelFirmware_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            if (e.Row == 0)
            {
                e.Graphics.FillRectangle(Brushes.White, e.CellBounds);
                e.Graphics.DrawLine(SystemPens.ControlDark, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right, e.CellBounds.Bottom - 1);
                e.Graphics.DrawLine(SystemPens.ControlLightLight, e.CellBounds.Left, e.CellBounds.Bottom, e.CellBounds.Right, e.CellBounds.Bottom);
            }
        }

        #region Private helpers
        /// <summary>
        /// ProcessStages uses the "hourglass" and "success" keys, and AddExceptionToItem uses
        /// "fail".
        /// </summary>
        private void InitialiseImageList()
        {
            imageListProgress.Images.Add("success", Resources.success);
            imageListProgress.Images.Add("error", Resources.warning);
            imageListProgress.Images.Add("fail", Resources.fail);
            imageListProgress.Images.Add("hourglass", Resources.hourglass);
        }

        /// <summary>
        /// Turns the row into a clickable error: the icon becomes "fail" and the result cell shows
        /// the message and keeps the exception in its Tag for the copy and click handlers.
        /// </summary>
        private static void AddExceptionToItem(ListViewItem currentItem, Exception ex)
        {
            // Reflection wraps stage exceptions, and the inner one holds the real message.
            if (ex is TargetInvocationException)
                ex = ex.InnerException;
            // currentItem is still null only if the failure happened before the first row was
            // reached; then nothing is marked.
            if (currentItem != null)
            {
                currentItem.ImageKey = "fail";
                // Without this the sub-item font and colour set below would be ignored in favour
                // of the row style.
                currentItem.UseItemStyleForSubItems = false;
                ListViewItem.ListViewSubItem lvsi;
                // A stage that already wrote the filename into column 2 has that cell reused, so
                // the error message replaces the filename.
                if (currentItem.SubItems.Count == 2)
                    lvsi = currentItem.SubItems.Add("");
                else
                    lvsi = currentItem.SubItems[2];
                lvsi.Tag = ex;
                lvsi.Text = ex.Message;
                lvsi.Font = new Font(lvsi.Font, FontStyle.Underline);
                lvsi.ForeColor = SystemColors.HotTrack;
            }
            Application.DoEvents();
        }

        /// <summary>
        /// Returns value shortened to fit width pixels in the given font. With ModifyString,
        /// MeasureText writes the shortened text into the string's own buffer, hence the copy so
        /// the caller's string is untouched. For example, a long path with PathEllipsis gets an
        /// ellipsis in its middle and a '\0' after the new end, and the text is cut at that
        /// terminator.
        /// </summary>
        private string CompactString(string value, int width, Font font, TextFormatFlags flags)
        {
            string s = string.Copy(value);
            TextRenderer.MeasureText(s, font, new Size(width, 0), flags | TextFormatFlags.ModifyString);
            return s.IndexOf('\0') == -1 ? s : s.Substring(0, s.IndexOf('\0'));
        }
        #endregion
        #region Stage methods

        private void FirmwareBackup(ListViewStageItem currentItem)
        {
            Device.Backup();
        }

        /// <summary>
        /// UploadFirmware runs on the UI thread here, so the window only refreshes through DoEvents
        /// calls such as the one in FileUploadProgress.
        /// </summary>
        private void CardReaderFirmwareUpload(ListViewStageItem currentItem)
        {
            progressBar.Style = ProgressBarStyle.Blocks;
            currentItem.SubItems.Add(CompactString(Filename, listProgress.Columns[2].Width - columnSpacingWidth, listProgress.Font, TextFormatFlags.PathEllipsis));
            Application.DoEvents();
            CardReader.UploadFirmware(Filename);
        }

        /// <summary>
        /// Runs Device.UploadFile on a worker thread while the UI thread pumps messages; an
        /// exception from the worker is stored and rethrown on the UI thread so ProcessStages can
        /// mark the row as failed.
        /// </summary>
        private void DeviceFirmwareUpload(ListViewStageItem currentItem)
        {
            progressBar.Style = ProgressBarStyle.Blocks;
            currentItem.SubItems.Add(CompactString(Filename, listProgress.Columns[2].Width - columnSpacingWidth, listProgress.Font, TextFormatFlags.PathEllipsis));
            bool threadCompleted = false;
            Exception threadException = null;

            new Thread(() =>
            {
                try
                {
                    firmwareFileId = Device.UploadFile(Filename);
                }
                catch (Exception ex)
                {
                    threadException = ex;
                }
                finally
                {
                    threadCompleted = true;
                }
            }).Start();

            // Pumping is needed so the worker's Invoke calls from FileUploadProgress are serviced;
            // without it the worker would wait on the UI thread, which would be waiting on the
            // worker.
            while (!threadCompleted)
                Application.DoEvents();

            // only throw on the main thread or we'll crash the application
            if (threadException != null)
            {
                throw threadException;
            }
        }

        /// <summary>
        /// Follows the same worker-thread pattern as DeviceFirmwareUpload.
        /// </summary>
        private void ConfigurationFileUpload(ListViewStageItem currentItem)
        {
            progressBar.Style = ProgressBarStyle.Blocks;
            currentItem.SubItems.Add(CompactString(Filename, listProgress.Columns[2].Width - columnSpacingWidth, listProgress.Font, TextFormatFlags.PathEllipsis));
            bool threadCompleted = false;
            Exception threadException = null;
            {
                new Thread(() =>
                {
                    try
                    {
                        firmwareFileId = Device.UploadFile(Filename);
                    }
                    catch (Exception ex)
                    {
                        threadException = ex;
                    }
                    finally
                    {
                        threadCompleted = true;
                    }
                }).Start();

                while (!threadCompleted)
                    Application.DoEvents();

                // only throw on the main thread or we'll crash the application
                if (threadException != null)
                {
                    throw threadException;
                }
            }
        }

        /// <summary>
        /// After the restart the reconnect handler replaces CardReader with a new instance, so the
        /// progress handler is subscribed again on that instance.
        /// </summary>
        private void CardReaderFirmwareInstall(ListViewStageItem currentItem)
        {
            CardReader.Restore();
            WaitForCardReaderRestart();
            CardReader.FileProgress += new FileProgressEventHandler(FileUploadProgress);
        }

        /// <summary>
        /// Uses the file id stored by the upload stage.
        /// </summary>
        private void DeviceFirmwareInstall(ListViewStageItem currentItem)
        {
            Device.Restore(firmwareFileId);
        }

        private void CardReaderLanguageUpload(ListViewStageItem currentItem)
        {
            progressBar.Style = ProgressBarStyle.Blocks;
            Application.DoEvents();
            CardReader.UploadLanguages(Filename);
        }

        private void CardReaderRestart(ListViewStageItem currentItem)
        {
            CardReader.Reboot();
            WaitForCardReaderRestart();
        }

        private void DeviceReboot(ListViewStageItem currentItem)
        {
            Device.Reboot();
        }

        /// <summary>
        /// Only waits for the unit to reappear; the restart itself comes from an earlier stage in
        /// the list.
        /// </summary>
        private void DeviceRestart(ListViewStageItem currentItem)
        {
            WaitForDeviceRestart();
        }

        /// <summary>
        /// Runs against the reconnected Device, using the file id stored before the restart.
        /// </summary>
        private void FirmwareDeleteFile(ListViewStageItem currentItem)
        {
            Device.DeleteFile(firmwareFileId);
        }
        #endregion
        #region Stage lists
        /// <summary>
        /// Each row has empty text for the icon column, its step label in sub-item 1, and the stage
        /// method name; the order rows are added is the order they run.
        /// </summary>
        private void ListConfigurationFileUploadStages()
        {
            ListViewStageItem lvsi = new ListViewStageItem("");
            lvsi.SubItems.Add(Resources.ConfigurationFileUpload);
            lvsi.MethodName = "ConfigurationFileUpload";
            listProgress.Items.Add(lvsi);

            lvsi = new ListViewStageItem("");
            lvsi.SubItems.Add(Resources.RebootDevice);
            lvsi.MethodName = "DeviceReboot";
            listProgress.Items.Add(lvsi);

            lvsi = new ListViewStageItem("");
            lvsi.SubItems.Add(string.Format(Resources.FirmwareWaitForRestart, Device.Identity.DeviceType.ToDescription()));
            lvsi.MethodName = "DeviceRestart";
            listProgress.Items.Add(lvsi);

        }
        /// <summary>
        /// Firmware stages run as backup, upload, install, wait for restart, then delete the
        /// uploaded file.
        /// </summary>
        private void ListFirmwareUpgradeStages()
        {
            ListViewStageItem lvsi = new ListViewStageItem("");
            lvsi.SubItems.Add(Resources.FirmwareBackup);
            lvsi.MethodName = "FirmwareBackup";
            listProgress.Items.Add(lvsi);

            lvsi = new ListViewStageItem("");
            lvsi.SubItems.Add(Resources.FirmwareUpload);
            lvsi.MethodName = "DeviceFirmwareUpload";
            listProgress.Items.Add(lvsi);

            lvsi = new ListViewStageItem("");
            lvsi.SubItems.Add(Resources.FirmwareInstall);
            lvsi.MethodName = "DeviceFirmwareInstall";
            listProgress.Items.Add(lvsi);

            lvsi = new ListViewStageItem("");
            lvsi.SubItems.Add(string.Format(Resources.FirmwareWaitForRestart, Device.Identity.DeviceType.ToDescription()));
            lvsi.MethodName = "DeviceRestart";
            listProgress.Items.Add(lvsi);

            lvsi = new ListViewStageItem("");
            lvsi.SubItems.Add(Resources.FirmwareDeleteFile);
            lvsi.MethodName = "FirmwareDeleteFile";
            listProgress.Items.Add(lvsi);
        }

        private void ListFirmwareLanguageUpgradeStages()
        {
            ListViewStageItem lvsi = new ListViewStageItem("");
            lvsi.SubItems.Add(Resources.FirmwareUpload);
            lvsi.MethodName = "CardReaderFirmwareUpload";
            listProgress.Items.Add(lvsi);

            lvsi = new ListViewStageItem("");
            lvsi.SubItems.Add(Resources.FirmwareInstall);
            lvsi.MethodName = "CardReaderFirmwareInstall";
            listProgress.Items.Add(lvsi);

            // The language upload and the restart that follows it are only listed when the reader
            // supports languages.
            if (CardReader.IsFeatureSupported(Feature.Languages))
            {
                lvsi = new ListViewStageItem("");
                lvsi.SubItems.Add(Resources.FirmwareLanguageUpload);
                lvsi.MethodName = "CardReaderLanguageUpload";
                listProgress.Items.Add(lvsi);

                lvsi = new ListViewStageItem("");
                lvsi.SubItems.Add(string.Format(Resources.FirmwareWaitForRestart, CardReader.Identity.DeviceType.ToString()));
                lvsi.MethodName = "CardReaderRestart";
                listProgress.Items.Add(lvsi);
            }
        }
        #endregion
        #region Reconnect
        /// <summary>
        /// A match swaps in the new reader object, so later stages and OnFormClosed use it.
        /// </summary>
        private void CardReader_CardReaderReconnected(object sender, CardReaderConnectionEventArgs e)
        {
            if (e.CardReader.Identity.SerialNumber == waitingSerialNumber)
            {
                reconnected = true;
                CardReader = e.CardReader;
            }
        }

        private void Device_DeviceReconnected(object sender, DeviceConnectionEventArgs e)
        {
            if (e.Device.Identity.SerialNumber == waitingSerialNumber)
            {
                reconnected = true;
                Device = e.Device;
            }
        }

        /// <summary>
        /// Subscribes to reader connections and polls every 100 ms until a matching reader appears
        /// or Settings.Default.WaitForRestart seconds pass; with 30 that is about 300 polls before
        /// an ApplicationException fails the stage. It returns true only on success, and the
        /// finally removes the handler on both paths.
        /// </summary>
        private bool WaitForCardReaderRestart()
        {
            try
            {
                // Cleared first so a reconnection seen by an earlier wait cannot end this one at
                // once.
                reconnected = false;
                DateTime timeout = DateTime.Now.AddSeconds(Settings.Default.WaitForRestart);
                DeviceManager.CardReaders.CardReaderConnected += new CardReaderConnectionEventHandler(CardReader_CardReaderReconnected);
                do
                {
                    if (reconnected)
                        return true;
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(100);
                } while (DateTime.Now <= timeout);
                throw new ApplicationException(Resources.RestartTimeout);
            }
            finally
            {
                DeviceManager.CardReaders.CardReaderConnected -= new CardReaderConnectionEventHandler(CardReader_CardReaderReconnected);
            }
        }

        /// <summary>
        /// Same polling and timeout as WaitForCardReaderRestart, but it listens for device
        /// connections and swaps in Device.
        /// </summary>
        private bool WaitForDeviceRestart()
        {
            try
            {
                reconnected = false;
                DateTime timeout = DateTime.Now.AddSeconds(Settings.Default.WaitForRestart);
                DeviceManager.Devices.DeviceConnected += new DeviceConnectionEventHandler(Device_DeviceReconnected);
                do
                {
                    if (reconnected)
                        return true;
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(100);
                } while (DateTime.Now <= timeout);
                throw new ApplicationException(Resources.RestartTimeout);
            }
            finally
            {
                DeviceManager.Devices.DeviceConnected -= new DeviceConnectionEventHandler(Device_DeviceReconnected);
            }
        }
        #endregion

        /// <summary>
        /// A list row that also carries the name of the stage method ProcessStages invokes for it.
        /// </summary>
        private class ListViewStageItem : ListViewItem
        {
            public ListViewStageItem(string text)
                : base(text)
            {
            }

            public string MethodName { get; set; }
        }
    }
}
