/*
 * A user control that edits a card reader's WiFi, server and account settings and exposes them as
 * properties that read and write its input controls directly. Any change in a child control raises
 * SettingChanged, and the Test button clears the three status pictures and raises TestSettings so
 * the host can run checks and report back through the status image setters. The SSID combo box
 * keeps a scan entry at index 0. Choosing that entry, either with Enter or from the open list,
 * asks the CardReader for a WiFi scan, refills the list and reopens it. selectedSSID keeps the
 * last real SSID so it can be reselected after a scan or restored in Validating.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

using Valnenix.digiDevice;
using ObveRix.Utilities;

namespace digiConnect {
    public partial class ConfiguredigicardAUT : UserControl {

        /// <summary>
        /// CardReader must be non-null before the scan entry is chosen, since ShowScanList calls
        /// its WiFiScan method.
        /// </summary>
        public ConfiguredigicardAUT(CardReader cardReader) {
            this.InitializeComponent();
            /* Add item for WiFi scan							*/
            this.comboBoxSSID.Items.Add(Properties.Resources.ScanWiFi);
            /* Assign the card reader							*/
            this.CardReader = cardReader;
            FontHelper.UseStandardFont(this.Controls);
            /* Setup delegates									*/
            SettingsDialogHelper.HandleControlChanged(this.Controls, (o, ea) => OnSettingChanged(new EventArgs()));
        }

        /* SettingChanged event										*/
        public event EventHandler SettingChanged;

        /* TestSettings event										*/
        public event EventHandler TestSettings;

        /// <summary>
        /// Last combo text that was not the scan entry; it stays null until the combo text first
        /// changes.
        /// </summary>
        private String selectedSSID;

        /* CardReader												*/
        public CardReader CardReader {
            get;
            set;
        }

        /* SSID														*/
        public String SSID {
            get { return this.comboBoxSSID.Text; }
            set { this.comboBoxSSID.Text = value; }
        }

        /* Passphrase												*/
        public String Passphrase {
            get { return this.textBoxPassphrase.Text; }
            set { this.textBoxPassphrase.Text = value; }
        }

        /* HostName													*/
        public String HostName {
            get { return this.textBoxHostname.Text; }
            set { this.textBoxHostname.Text = value; }
        }

        /* PortNumber												*/
        public ushort PortNumber {
            // The designer limits the spinner to 1 through 65535, so the cast cannot overflow;
            // setting 0 falls below the minimum and NumericUpDown rejects it with an exception.
            get { return (ushort)this.numericPortNumber.Value; }
            set { this.numericPortNumber.Value = value; }
        }

        /* AccountID												*/
        public String AccountID {
            get { return this.textBoxAccountID.Text; }
            set { this.textBoxAccountID.Text = value; }
        }

        /* Key														*/
        public String Key {
            get { return this.textBoxKey.Text; }
            set { this.textBoxKey.Text = value; }
        }

        /* TestWifiStatus											*/
        public Image TestWifiStatus {
            set {
                // Invoke runs the assignment on the UI thread and waits for it, so a test running
                // on a worker thread can set the status; the control's handle must already exist.
                this.Invoke(new Action(() => this.pictureWiFi.Image = value));
            }
        }

        /* TestServerStatus											*/
        public Image TestServerStatus {
            set {
                this.Invoke(new Action(() => this.pictureServer.Image = value));
            }
        }

        /* TestIDStatus												*/
        public Image TestIDStatus {
            set {
                this.Invoke(new Action(() => this.pictureID.Image = value));
            }
        }

        /* OnSettingChanged											*/
        protected virtual void OnSettingChanged(EventArgs e) {
            // Copying to a local keeps the null check and the call on the same delegate if a
            // handler unsubscribes meanwhile.
            EventHandler handler = this.SettingChanged;
            if (handler != null) {
                handler(this, e);
            }
        }

        /* OnTestSettings											*/
        protected virtual void OnTestSettings(EventArgs e) {
            EventHandler handler = this.TestSettings;
            if (handler != null) {
                handler(this, e);
            }
        }

        /* buttonTest_Click											*/
        private void buttonTest_Click(object sender, EventArgs e) {
            /* Erase test results									*/
            this.pictureWiFi.Image = null;
            this.pictureServer.Image = null;
            this.pictureID.Image = null;
            /* Raise event											*/
            this.OnTestSettings(new EventArgs());
        }

        /* comboBoxSSID_DrawItem									*/
        private void comboBoxSSID_DrawItem(object sender, DrawItemEventArgs e) {
            /* Draw background										*/
            e.DrawBackground();
            // Index is -1 when no item is being drawn, so only the background and focus rectangle
            // appear.
            if (e.Index >= 0) {
                String text = (String)this.comboBoxSSID.Items[e.Index];
                Color textColor = SystemColors.WindowText;
                // The scan entry is grey so it stands apart from real networks, but it switches to
                // highlight text when selected so it stays readable on the highlight colour.
                if (text == Properties.Resources.ScanWiFi) {
                    textColor = (e.State & DrawItemState.Selected) == DrawItemState.Selected ? SystemColors.HighlightText : SystemColors.GrayText;
                }
                using (var pen = new Pen(textColor)) {
                    e.Graphics.DrawString(text, this.comboBoxSSID.Font, pen.Brush, e.Bounds);
                }
            }
            /* Finish drawing										*/
            e.DrawFocusRectangle();
        }

        /* comboBoxSSID_Enter										*/
        private void comboBoxSSID_Enter(object sender, EventArgs e) {
        }

        /* comboBoxSSID_KeyDown										*/
        private void comboBoxSSID_KeyDown(object sender, KeyEventArgs e) {
            if ((e.KeyCode == Keys.Enter) || (e.KeyCode == Keys.Return)) {
                 // Only the scan entry starts a scan; Enter on a real SSID just closes the list.
                 if ((String)this.comboBoxSSID.SelectedItem == Properties.Resources.ScanWiFi) {
                    try {
                        // The combo is disabled while scanning, and the finally block re-enables
                        // and refocuses it even if the scan fails.
                        this.comboBoxSSID.Enabled = false;
                        if (this.ShowScanList() == true) {
                            Application.DoEvents();
                            System.Threading.Timer droppedDownTimer = null;
                            // One-shot timer: it fires once after 100 ms on a pool thread,
                            // disposes itself and marshals the reopening of the list to the UI
                            // thread, after the finally block has already re-enabled the combo.
                            droppedDownTimer = new System.Threading.Timer(prm => {
                                droppedDownTimer.Dispose();
                                this.Invoke(new Action(() => {
                                    this.comboBoxSSID.DroppedDown = true;
                                }));
                            }, null, 100, Timeout.Infinite);
                        }
                    } finally {
                        this.comboBoxSSID.Enabled = true;
                        this.ActiveControl = this.comboBoxSSID;
                    }
                 } else {
                    this.comboBoxSSID.DroppedDown = false;
                 }
            }
        }

        /* comboBoxSSID_KeyPress									*/
        private void comboBoxSSID_KeyPress(object sender, KeyPressEventArgs e) {
            // Enter is already handled in KeyDown, so its carriage-return character is swallowed
            // here rather than passed on to the combo.
            if (e.KeyChar == '\r') {
                /* Suppress CR										*/
                e.Handled = true;
            }
        }

        /* comboBoxSSID_Leave										*/
        private void comboBoxSSID_Leave(object sender, EventArgs e) {
        }

        /* comboBoxSSID_SelectionChangeCommitted					*/
        private void comboBoxSSID_SelectionChangeCommitted(object sender, EventArgs e) {
            // Commits made while the list is closed, such as arrow keys in the edit box, must not
            // start a scan.
            if (!this.comboBoxSSID.DroppedDown) {
                return;
            }
            /* Force selection										*/
            this.comboBoxSSID.Invoke(
                new KeyEventHandler(this.comboBoxSSID_KeyDown),
                new object[] { sender, new KeyEventArgs(Keys.Enter) }
            );
        }

        /* comboBoxSSID_TextChanged									*/
        private void comboBoxSSID_TextChanged(object sender, EventArgs e) {
            // Text equal to the scan entry is ignored, so selectedSSID keeps the last real
            // network.
            if (this.comboBoxSSID.Text != Properties.Resources.ScanWiFi) {
                /* Remember value									*/
                this.selectedSSID = this.comboBoxSSID.Text;
            }
        }

        /* comboBoxSSID_Validating									*/
        private void comboBoxSSID_Validating(object sender, CancelEventArgs e) {
            // Leaving the combo while the scan entry is showing puts back the remembered SSID; if
            // none was remembered this sets null, which gives empty text.
            if (this.comboBoxSSID.Text == Properties.Resources.ScanWiFi) {
                /* Restore selection								*/
                this.comboBoxSSID.Text = selectedSSID;
            }
        }

        /* tableLayoutPanel_CellPaint								*/
        private void tableLayoutPanel_CellPaint(object sender, TableLayoutCellPaintEventArgs e) {
            /* Draw horizontal lines								*/
            if (Array.IndexOf(new int[] { 1, 5, 9 }, e.Row) >= 0) {
                // Rows 1, 5 and 9 hold the section headings placed in column 0, and the rule is
                // drawn through the middle of the other cells in those rows.
                if (e.Column > 0) {
                    /* Draw line									*/
                    e.Graphics.DrawLine(SystemPens.ControlDark, e.CellBounds.Left, (e.CellBounds.Top + e.CellBounds.Height / 2), e.CellBounds.Right, (e.CellBounds.Top + e.CellBounds.Height / 2));
                    // A dark line with a light line one pixel below it gives an etched separator.
                    e.Graphics.DrawLine(SystemPens.ControlLightLight, e.CellBounds.Left, (e.CellBounds.Top + e.CellBounds.Height / 2 + 1), e.CellBounds.Right, (e.CellBounds.Top + e.CellBounds.Height / 2 + 1));
                }
            }
        }
// - - - Local methods  - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - 

        /* ShowScanList												*/
        private Boolean ShowScanList() {
            // The result turns false only when the scan throws; the exception is shown to the user
            // and the caller then skips reopening the list.
            Boolean result = true;
            try {
                using (new Hourglass()) {
                    // Clearing also removes the scan entry, which the finally block re-inserts at
                    // index 0 whether or not the scan succeeded.
                    this.comboBoxSSID.Items.Clear();
                    foreach (WiFiScanInfo scanInfo in this.CardReader.WiFiScan()) {
                        // Ad hoc networks are left out of the list.
                        if (scanInfo.IsAdhoc) {
                            continue;
                        }
                        /* Add item to list							*/
                        this.comboBoxSSID.Items.Add(scanInfo.SSID);
                        // If the same SSID appears more than once, the last match ends up
                        // selected.
                        if (scanInfo.SSID == this.selectedSSID) {
                            this.comboBoxSSID.SelectedIndex = this.comboBoxSSID.Items.Count - 1;
                        }
                    }
                }
            } catch (Exception ex) {
                result = false;
                ExceptionHelper.ShowException(ex);
            } finally {
                this.comboBoxSSID.Items.Insert(0, Properties.Resources.ScanWiFi);
            }
            return result;
        }
    }
}
