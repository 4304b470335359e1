/*
 * Polls one device for the current status of a chosen module section and lists each returned
 * property by name, hex value and description. A background worker loops until it is cancelled,
 * makes a request whenever nextAttempt has passed, and reports either the result or the caught
 * exception. ProgressChanged then updates the list, the status image and the error label on the UI
 * thread. Changing the section or closing the form first cancels the worker and waits for it to
 * stop, so only one loop ever reads the shared sections and nextAttempt fields. Polling starts
 * only once the form is shown.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Drawing;

using ObveRix.Utilities;
using Valnenix.digiDevice;

namespace digiConnect
{
    public partial class ViewStatus : Form
    {
        /// <summary>
        /// This is the earliest time the worker loop makes its next request. MinValue makes the
        /// first pass fire at once, and MaxValue after a send failure stops polling until Retry
        /// resets it.
        /// </summary>
        DateTime nextAttempt = DateTime.MinValue;

        public Device Device { get; private set; }

        public Module Module { get; private set; }

        ModuleSections sections;

        public ViewStatus(Device device, Module module)
        {
            InitializeComponent();

            this.Device = device;
            this.Module = module;
            string deviceType = device.Identity.DeviceType.ToString();
            string serialNo = device.Identity.SerialNumber;

            comboBoxSection.DataSource = module.ModuleSectionsCollection;
            comboBoxSection.DisplayMember = "Description";
            comboBoxSection.ValueMember = "ID";
            // This needs at least one section in the collection. The combo box is hidden when
            // there is only one, and SelectedValue is the byte ID used to look that section up.
            comboBoxSection.SelectedIndex = 0;
            comboBoxSection.Visible = comboBoxSection.Items.Count > 1;
            sections = module.ModuleSectionsCollection[(byte)comboBoxSection.SelectedValue];


            // Taskbar grouping, run each device type & serial no as one app instance
            if (Microsoft.WindowsAPICodePack.Taskbar.TaskbarManager.IsPlatformSupported)
            {
                string subApp = string.Format("{0}.{1}.{2}", ApplicationInfo.Title, deviceType, serialNo);

                Microsoft.WindowsAPICodePack.Taskbar.TaskbarManager.Instance.SetApplicationIdForSpecificWindow(this.Handle, subApp);
            }

            this.Icon = Properties.Resources.App_CurrentStatus;
            this.Text = string.Format(this.Text, device.Identity.DeviceType.ToDescription(), serialNo);
            FontHelper.UseStandardFont(Controls);
        }

        protected override void OnShown(EventArgs e)
        {
            backgroundWorker.RunWorkerAsync();

            base.OnShown(e);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            backgroundWorker.CancelAsync();
            // IsBusy only clears once the worker's completion is posted back to the UI thread, so
            // messages are pumped here or this wait would not end.
            while (backgroundWorker.IsBusy)
            {
                Application.DoEvents();
                Thread.Sleep(1);
            }

            base.OnFormClosing(e);
        }

        private void comboBoxSection_SelectionChangeCommitted(object sender, EventArgs e)
        {
            backgroundWorker.CancelAsync();
            while (backgroundWorker.IsBusy)
            {
                Application.DoEvents();
                Thread.Sleep(1);
            }

            // Emptying the list makes the first result for the new section auto-size the columns
            // again.
            listViewCurrentStatus.Items.Clear();

            sections = Module.ModuleSectionsCollection[(byte)comboBoxSection.SelectedValue];

            backgroundWorker.RunWorkerAsync();
        }

        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            while (!backgroundWorker.CancellationPending)
            {
                // The loop wakes about every millisecond but only makes a request once the
                // deadline has passed. For example, with a poll setting of 1000, a request at
                // 10:00:00.000 schedules the next one for 10:00:01.000.
                if (nextAttempt < DateTime.Now)
                {
                    try
                    {
                        // The deadline is set before the call, so an ordinary exception still
                        // leaves the next automatic attempt one poll interval away.
                        nextAttempt = DateTime.Now.AddMilliseconds(Properties.Settings.Default.CurrentStatusPoll);

                        var currentStatus = new CurrentStatus(sections, Device.CurrentStatus(sections.ID));
                        backgroundWorker.ReportProgress(0, currentStatus);
                    }
                    catch (SendFailureException ex)
                    {
                        // After a send failure, nothing more is requested until Retry sets
                        // nextAttempt back to now.
                        nextAttempt = DateTime.MaxValue;

                        backgroundWorker.ReportProgress(0, ex);
                    }
                    catch (Exception ex)
                    {
                        backgroundWorker.ReportProgress(0, ex);
                    }
                }

                Thread.Sleep(1);
            }
        }

        private void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (e.UserState is CurrentStatus)
            {
                CurrentStatus s = (CurrentStatus)e.UserState;

                pictureBoxError.BackgroundImage = Properties.Resources.refresh;
                labelCurrentStatusError.Text = "";
                labelCurrentStatusError.Cursor = Cursors.Default;
                buttonRetry.Visible = false;

                // This one-shot timer fires once after half the poll interval, for example 500 ms
                // for a poll of 1000. Its callback disposes the timer and clears the image through
                // BeginInvoke, because it runs off the UI thread.
                System.Threading.Timer stopspinner = null;
                stopspinner = new System.Threading.Timer(_ => 
                {
                    stopspinner.Dispose();

                    try
                    {
                        BeginInvoke((MethodInvoker)(() => pictureBoxError.BackgroundImage = null));
                    }
                    catch (InvalidOperationException) { } // Form already closed, nothing to clear
                }, null, Properties.Settings.Default.CurrentStatusPoll / 2, Timeout.Infinite); // Stop the spinner after a short while

                // The columns are auto-sized only when the list was empty before this result,
                // which is the first result after opening, a section change or a send failure.
                bool autosizecolumns = listViewCurrentStatus.Items.Count == 0;

                listViewCurrentStatus.BeginUpdate();
                listViewCurrentStatus.Items.Clear();

                foreach (CurrentStatusProperty p in s.CurrentStatusPropertyCollection)
                {
                    // For an integer value, X2 gives at least two upper-case hex digits, so 10
                    // shows as 0A.
                    listViewCurrentStatus.Items.Add(p.Name).SubItems.AddRange(new string[] {
                        string.Format("{0:X2}", p.Value),
                        p.Description
                    });
                }

                if (autosizecolumns)
                {
                    listViewCurrentStatus.Columns.AutoSize();
                }

                listViewCurrentStatus.EndUpdate();
            }
            else if (e.UserState is SendFailureException)
            {
                Exception ex = (SendFailureException)e.UserState;

                pictureBoxError.BackgroundImage = Properties.Resources.fail;
                labelCurrentStatusError.Text = ex.Message + " " + Properties.Resources.ShowExceptionInfo;
                // The exception object is kept in the label's Tag, alongside its message text.
                labelCurrentStatusError.Tag = ex;
                labelCurrentStatusError.Cursor = Cursors.Hand;

                // Unlike the general exception case below, a send failure clears the list and
                // offers Retry, because polling has stopped.
                listViewCurrentStatus.Items.Clear();

                buttonRetry.Visible = true;
            }
            else if (e.UserState is Exception)
            {
                // Other errors keep the last list on screen and leave polling running, since
                // nextAttempt was already advanced.
                Exception ex = (Exception)e.UserState;

                pictureBoxError.BackgroundImage = Properties.Resources.warning;
                labelCurrentStatusError.Text = ex.Message + " " + Properties.Resources.ShowExceptionInfo;
                labelCurrentStatusError.Tag = ex;
                labelCurrentStatusError.Cursor = Cursors.Hand;
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void buttonRetry_Click(object sender, EventArgs e)
        {
            nextAttempt = DateTime.Now;
        }
    }
}
