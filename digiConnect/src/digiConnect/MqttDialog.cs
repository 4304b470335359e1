/*
 * Collects a remote device's serial number and unlock code, and asks the device manager to connect
 * to that device when Add is clicked. Add checks both fields, rejects a serial number that is
 * already a key in Devices, then connects under an hourglass. The dialog closes only when that
 * call returns true. The serial number box is data-bound to the RemoteDeviceSerialNumber setting,
 * so each edit updates that setting as it is typed. Return in the serial box moves focus to the
 * unlock code box, and Add is the accept button only while the unlock code box has focus.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Valnenix.digiDevice;

namespace digiConnect
{
    /// <summary>
    /// Provides an input dialog for MQTT.
    /// </summary>
    public partial class MqttDialog : Form
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MqttDialog" />.
        /// </summary>
        public MqttDialog()
        {
            this.InitializeComponent();

            this.Icon = digiConnect.Properties.Resources.App;

            ObveRix.Utilities.FontHelper.UseStandardFont(this.Controls);
        }

        /// <summary>
        /// Gets or sets the list of devices that are already connected. 
        /// </summary>
        public Dictionary<string, WizardDevice> Devices { get; set; }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Each failed check moves focus to the field to fix and returns without connecting, so an
        /// empty serial number is reported before an empty unlock code.
        /// </summary>
        private void buttonAdd_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(this.textBoxSerialNumber.Text))
            {
                this.ActiveControl = this.textBoxSerialNumber;
                return;
            }

            if (string.IsNullOrWhiteSpace(this.textBoxUnlockCode.Text))
            {
                this.ActiveControl = this.textBoxUnlockCode;
                return;
            }

            // Devices must be set by the caller before Add is clicked, and the key looked up is
            // the serial number text exactly as entered.
            if (this.Devices.ContainsKey(this.textBoxSerialNumber.Text))
            {
                ObveRix.Utilities.WarningBox.Show(this, string.Format(digiConnect.Properties.Resources.RemoteDeviceAlreadyConnected, this.textBoxSerialNumber.Text), "", this.Text);
                this.ActiveControl = this.textBoxSerialNumber;
                return;
            }

            using (new Hourglass())
            {
                try
                {
                    // A false return leaves the dialog open with no message. A DigiDeviceException
                    // shows the connection-failed warning, and any other exception goes to the
                    // general exception display.
                    if (Valnenix.digiDevice.DeviceManager.Devices.ConnectToRemoteDevice(this.textBoxSerialNumber.Text, this.textBoxUnlockCode.Text))
                    {
                        this.Close();
                    }
                }
                catch (Valnenix.digiDevice.DigiDeviceException)
                {
                    ObveRix.Utilities.WarningBox.Show(
                        this, 
                        string.Format(digiConnect.Properties.Resources.RemoteDeviceConnectionFailed, this.textBoxSerialNumber.Text), 
                        digiConnect.Properties.Resources.RemoteDeviceCheckSettings, 
                        this.Text
                    );
                }
                catch (Exception ex)
                {
                    ObveRix.Utilities.ExceptionHelper.ShowException(ex);
                }
            }
        }

        private void textBoxSerialNumber_KeyDown(object sender, KeyEventArgs e)
        {
            // Return advances to the unlock code box only once a serial number is present, and the
            // key is suppressed either way.
            if (e.KeyCode == Keys.Return)
            {
                if (!string.IsNullOrWhiteSpace(this.textBoxSerialNumber.Text))
                {
                    this.ActiveControl = this.textBoxUnlockCode;
                }
                e.SuppressKeyPress = true;
            }
        }

        private void textBoxSerialNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
            }
        }

        private void textBoxUnlockCode_Enter(object sender, EventArgs e)
        {
            // While this box has focus Return presses Add, and Leave clears it again so that
            // Return in the serial box only moves focus.
            this.AcceptButton = this.buttonAdd;
        }

        private void textBoxUnlockCode_Leave(object sender, EventArgs e)
        {
            this.AcceptButton = null;
        }

        private void textBoxUnlockCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Uppercases the unlock code as it is typed. Assigning Text moves the caret, so the
        /// selection is saved and restored: typing "a" after "AB" gives start 3, and once the text
        /// becomes "ABA" the caret goes back to 3.
        /// </summary>
        private void textBoxUnlockCode_TextChanged(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;

            int start = textBox.SelectionStart;
            int length = textBox.SelectionLength;

            textBox.Text = textBox.Text.ToUpper();

            textBox.SelectionStart = start;
            textBox.SelectionLength = length;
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
