/*
 * Collects an SSID and a passphrase for a device, and fills the SSID list by scanning from that
 * device on request. The combo box keeps a scan entry at index 0. Choosing it with Return, or by
 * clicking it in the open list, runs ShowScanList, which replaces the items with the scanned
 * non-ad-hoc SSIDs and then reopens the list. selectedSSID records the last text that was not the
 * scan entry, so a scan can reselect it and Validating can restore it. Add is the accept button
 * except while the combo box has focus, so that Return there drives the scan.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Valnenix.digiDevice;

namespace digiConnect
{
    /// <summary>
    /// Provides an input dialog for WiFi, with specialized handling for the SSID combo box.
    /// </summary>
    public partial class WiFiDialog : Form
    {
        /// <summary>
        /// Last combo text other than the scan entry; null until the user types or picks something.
        /// </summary>
        private string selectedSSID;

        /// <summary>
        /// Initializes a new instance of the <see cref="WiFiDialog" />.
        /// </summary>
        public WiFiDialog(Device device)
        {
            this.InitializeComponent();

            // The scan entry starts as the only item, so the list holds no SSIDs until a scan
            // runs.
            this.comboBoxSSID.Items.Add(Properties.Resources.ScanWiFi);

            this.Device = device;

            ObveRix.Utilities.FontHelper.UseStandardFont(this.Controls);
        }

        /// <summary>
        /// Gets or sets the associated <see cref="Device" />.
        /// </summary>
        public Device Device { get; set; }
        /// <summary>
        /// Gets <see cref="SSID" />.
        /// </summary>
        public string SSID { get { return this.comboBoxSSID.Text; } }
        /// <summary>
        /// Gets <see cref="Passphrase" />.
        /// </summary>
        public string Passphrase { get { return this.textBoxPassphrase.Text; } }

        /// <summary>
        /// Draws the scan entry in grey text, or in highlight text when it is selected, to set it
        /// apart from SSIDs drawn in window text. An index of -1 paints only the background and the
        /// focus rectangle.
        /// </summary>
        private void comboBoxSSID_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();

            if (e.Index >= 0)
            {
                string item = (string)this.comboBoxSSID.Items[e.Index];

                Color color = System.Drawing.SystemColors.WindowText;
                if (item == digiConnect.Properties.Resources.ScanWiFi)
                {
                    color = (e.State & DrawItemState.Selected) == DrawItemState.Selected ? 
                        System.Drawing.SystemColors.HighlightText : 
                        System.Drawing.SystemColors.GrayText;
                }
                using (System.Drawing.Pen pen = new System.Drawing.Pen(color))
                {
                    e.Graphics.DrawString(item, this.comboBoxSSID.Font, pen.Brush, e.Bounds);

                }
            }
            e.DrawFocusRectangle();
        }

        private void comboBoxSSID_Enter(object sender, EventArgs e)
        {
            this.AcceptButton = null;
        }

        private void comboBoxSSID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if ((string)this.comboBoxSSID.SelectedItem == digiConnect.Properties.Resources.ScanWiFi)
                {
                    try
                    {
                        // Disabling the box keeps input out during the scan, and the finally block
                        // re-enables it and refocuses it even if the scan failed.
                        this.comboBoxSSID.Enabled = false;

                        if (this.ShowScanList())
                        {
                            // After a successful scan, pending messages are processed and a
                            // one-shot timer reopens the list 100 ms later. Its callback runs on a
                            // thread-pool thread, so it disposes the timer and sets DroppedDown
                            // through Invoke on the UI thread.
                            Application.DoEvents();
                            System.Threading.Timer timer = null;
                            timer = new System.Threading.Timer(
                                (state) =>
                                {
                                    timer.Dispose();

                                    this.Invoke(new Action(() => {
                                        this.comboBoxSSID.DroppedDown = true;
                                    }));

                                }, 
                                null, 
                                TimeSpan.FromMilliseconds(100), 
                                Timeout.InfiniteTimeSpan
                            );
                        }
                    }
                    finally
                    {
                        this.comboBoxSSID.Enabled = true;
                        this.ActiveControl = this.comboBoxSSID;
                    }
                }
                else
                {
                    // Close dropdown
                    this.comboBoxSSID.DroppedDown = false;
                }
            }
        }

        private void comboBoxSSID_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Suppress the key press to avoid finding the first item potentially
            // beginning with the entered character.
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
            }
        }

        private void comboBoxSSID_Leave(object sender, EventArgs e)
        {
            this.AcceptButton = this.buttonAdd;
        }

        private void comboBoxSSID_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // A commit made while the list is closed, such as from arrow keys, does not scan. A
            // commit from the open list is routed to the KeyDown handler as Return, so clicking
            // the scan entry starts a scan.
            if (!this.comboBoxSSID.DroppedDown)
            {
                // Validated selection from the dropdown list
                return;
            }

            // Process the returned value, like dropdown was closed by pressing Return.
            this.comboBoxSSID.Invoke(
                new KeyEventHandler(this.comboBoxSSID_KeyDown),
                sender,
                new KeyEventArgs(Keys.Return)
            );
        }

        private void comboBoxSSID_TextChanged(object sender, EventArgs e)
        {
            // Prevent the special message to be shown in the combo box.
            if (this.comboBoxSSID.Text != digiConnect.Properties.Resources.ScanWiFi)
            {
                this.selectedSSID = this.comboBoxSSID.Text;
            }
        }

        private void comboBoxSSID_Validating(object sender, CancelEventArgs e)
        {
            // Protect against accidentally losing focus from listing without
            // actually selecting an SSID.
            if (this.comboBoxSSID.Text == digiConnect.Properties.Resources.ScanWiFi)
            {
                // If no SSID was ever chosen, selectedSSID is null and the text becomes empty.
                this.comboBoxSSID.Text = this.selectedSSID;
            }
        }

        private bool ShowScanList()
        {
            bool returnValue = true;

            try
            {
                using (new Hourglass())
                {
                    // The finally block inserts the scan entry back at index 0 whether the scan
                    // succeeded or threw.
                    this.comboBoxSSID.Items.Clear();

                    foreach (var scanInfo in this.Device.WiFiScan())
                    {
                        if (!scanInfo.IsAdhoc)
                        {
                            this.comboBoxSSID.Items.Add(scanInfo.SSID);

                            if (scanInfo.SSID == this.selectedSSID)
                            {
                                // Reselecting the previously chosen SSID keeps the user's choice
                                // across a rescan.
                                this.comboBoxSSID.SelectedIndex = this.comboBoxSSID.Items.Count - 1;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A failed scan shows the exception and returns false, so the caller does not
                // reopen the list.
                returnValue = false;
                ObveRix.Utilities.ExceptionHelper.ShowException(ex);
            }
            finally
            {
                this.comboBoxSSID.Items.Insert(0, digiConnect.Properties.Resources.ScanWiFi);
            }

            return returnValue;
        }

        // <summary>
        // Clean up any resources being used.
        // </summary>
        // <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
