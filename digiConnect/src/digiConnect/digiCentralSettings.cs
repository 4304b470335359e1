/*
 * Lets the user edit, test and save the settings for uploading to digiCentral. On load, stored
 * values are copied into the controls, and any later control change enables Apply. Apply writes
 * the controls back to the stored settings and saves them. OK runs Apply first and closes only if
 * Apply cleared its own button. The two test buttons build a temporary digiCentral client from the
 * current, possibly unsaved, field values. A one-second timer shows the recently used device's
 * serial number and the password derived from it. The proxy checkbox and SOCKS radio buttons
 * enable or disable the fields that depend on them.
 */
#region Using Directives

using ObveRix.Cryptography;
using ObveRix.Utilities;
using System;
using System.Windows.Forms;

#endregion

namespace digiConnect
{
    public partial class digiCentralSettings : System.Windows.Forms.Form
    {
        #region Construction

        /// <summary>
        /// InitializeComponent must run first, because the icon and font calls work on controls it
        /// creates.
        /// </summary>
        public digiCentralSettings()
        {
            InitializeComponent();
            Icon = Properties.Resources.App;

            FontHelper.UseStandardFont(Controls);
        }

        #endregion

        #region Event Handlers

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            try
            {
                checkBoxdigiCentral.Checked = Properties.ApplicationSettings.Default.UploadTodigiCentral;
                
                textBoxHostName.Text = Properties.ApplicationSettings.Default.digiCentralHostName;
                numericPortNumber.Value = Properties.ApplicationSettings.Default.digiCentralPortNumber;

                // Checking this box fires its CheckedChanged handler, which selects SOCKS4. The
                // two radio assignments below must come after it so the stored choice wins: with
                // SOCKS5 stored, the handler checks SOCKS4, then SOCKS4 is set false and SOCKS5
                // true.
                checkBoxdigiCentralUseProxy.Checked = (Properties.ApplicationSettings.Default.digiCentralUseProxy != global::digiCentral.ProxyOptions.None);
                textBoxProxyServer.Text = Properties.ApplicationSettings.Default.digiCentralProxyServer;
                numericProxyPortNumber.Value = Properties.ApplicationSettings.Default.digiCentralProxyPortNumber;

                radioButtonSOCKS4.Checked = Properties.ApplicationSettings.Default.digiCentralUseProxy == global::digiCentral.ProxyOptions.SOCKS4;
                radioButtonSOCKS5.Checked = Properties.ApplicationSettings.Default.digiCentralUseProxy == global::digiCentral.ProxyOptions.SOCKS5;
                
                textBoxProxyUsername.Text = Properties.ApplicationSettings.Default.digiCentralProxyUsername;
                textBoxProxyPassword.Text = Properties.ApplicationSettings.Default.digiCentralProxyPassword;

                // Restores the tab saved in OnFormClosed.
                TabControl.SelectedIndex = Properties.Settings.Default.digiCentralSettingsTabSelected;

                // Attached after the fields are filled, and Apply's state is then set explicitly
                // below.
                SettingsDialogHelper.HandleControlChanged(Controls, (o, ea) => { buttonApply.Enabled = true; });

                // Runs the timer handler once, synchronously, so the serial number and password
                // appear at once instead of after the first 1000 ms tick.
                this.Invoke(new EventHandler(timer_Tick));

                // Apply starts enabled only while the settings are still defaults, so they can be
                // saved without any edit.
                buttonApply.Enabled = Properties.ApplicationSettings.IsDefaults;
            }

            catch (Exception ex)
            {
                ExceptionHelper.ShowException(ex);
            }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Stored in Properties.Settings, separate from ApplicationSettings; this method does
            // not save it.
            Properties.Settings.Default.digiCentralSettingsTabSelected = TabControl.SelectedIndex;
            base.OnFormClosed(e);
        }


        private void buttonApply_Click(object sender, EventArgs e)
        {
            // Also reached from OK. When nothing changed, it returns without saving, and the
            // disabled Apply button tells OK to proceed.
            if (buttonApply.Enabled == false)
                return;

            // Upload is activated, but no device is connected
            if (checkBoxdigiCentral.Checked && (string.IsNullOrEmpty(Properties.ApplicationSettings.Default.RecentlyUsedDevice)))
            {
                // Returning here leaves Apply enabled, which OK reads as a refused save.
                WarningBox.Show(this, Properties.Resources.FileTransferNoSerialNumber, Properties.Resources.FileTransferConnectDevice, ApplicationInfo.Title);
                return;
            }

            Properties.ApplicationSettings.Default.UploadTodigiCentral = checkBoxdigiCentral.Checked;
            Properties.ApplicationSettings.Default.digiCentralHostName = textBoxHostName.Text;
            Properties.ApplicationSettings.Default.digiCentralPortNumber = (int)numericPortNumber.Value;

            Properties.ApplicationSettings.Default.digiCentralUseProxy = GetSelectedProxyOption();
            Properties.ApplicationSettings.Default.digiCentralProxyServer = textBoxProxyServer.Text;
            Properties.ApplicationSettings.Default.digiCentralProxyPortNumber = (int)numericProxyPortNumber.Value;
            Properties.ApplicationSettings.Default.digiCentralProxyUsername = textBoxProxyUsername.Text;
            Properties.ApplicationSettings.Default.digiCentralProxyPassword = textBoxProxyPassword.Text;

            Properties.ApplicationSettings.SaveSettings();

            // Cleared only after saving succeeds; OK relies on this as its success signal.
            buttonApply.Enabled = false;
        }
        
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Invoke runs the Apply handler synchronously on the UI thread before the state check
            // below.
            this.Invoke(new EventHandler(buttonApply_Click));

            if (buttonApply.Enabled)
                return;

            // Upload is activated, but no device is connected
            if (Properties.ApplicationSettings.Default.UploadTodigiCentral && (string.IsNullOrEmpty(Properties.ApplicationSettings.Default.RecentlyUsedDevice)))
            {
                WarningBox.Show(this, Properties.Resources.FileTransferNoSerialNumber, Properties.Resources.FileTransferConnectDevice, ApplicationInfo.Title);
                return;
            }

            this.DialogResult = DialogResult.OK;
            Close();
        }

        private void buttonClear_Click(object sender, EventArgs e)
        {
            // Clears and saves the device immediately, independent of Apply.
            Properties.ApplicationSettings.Default.ClearRecentlyUsedDevice();
            Properties.ApplicationSettings.SaveSettings();

            textBoxSerialNumber.Text = "";
            // The timer only rewrites the password when a serial is present, so it must be blanked
            // here or the old value would stay.
            textBoxPWD.Text = "";
        }

        private void buttonTestIdentification_Click(object sender, EventArgs e)
        {
            // Upload is activated, but no device is connected
            if (checkBoxdigiCentral.Checked && (string.IsNullOrEmpty(Properties.ApplicationSettings.Default.RecentlyUsedDevice)))
            {
                WarningBox.Show(this, Properties.Resources.FileTransferNoSerialNumber, Properties.Resources.FileTransferConnectDevice, ApplicationInfo.Title);
                return;
            }

            this.Enabled = false;
            // Lets the disabled form repaint before the blocking network calls run on the UI
            // thread.
            System.Windows.Forms.Application.DoEvents();

            using (new Hourglass())
            {
                try
                {
                    global::digiCentral.Client client = new global::digiCentral.Client();
                    client.SetProxyServer(GetSelectedProxyOption(), textBoxProxyServer.Text, (int)numericProxyPortNumber.Value, textBoxProxyUsername.Text, textBoxProxyPassword.Text);
                    client.Connect(textBoxHostName.Text, (int)numericPortNumber.Value);

                    client.SetSerialNumber(Properties.ApplicationSettings.Default.RecentlyUsedDevice);

                    client.Disconnect();

                    TestResultBox.Show(this, Properties.Resources.digiCentralTestSuccess, ApplicationInfo.Title);
                }
                
                catch (Exception ex)
                {
                    ExceptionHelper.ShowException(ex);
                }

                finally
                {
                    // Re-enables the form whether the test succeeded or threw.
                    this.Enabled = true;
                }
            }
        }

        private void buttonTestServer_Click(object sender, EventArgs e)
        {
            this.Enabled = false;
            System.Windows.Forms.Application.DoEvents();

            using (new Hourglass())
            {
                try
                {
                    global::digiCentral.Client client = new global::digiCentral.Client();
                    client.SetProxyServer(GetSelectedProxyOption(), textBoxProxyServer.Text, (int)numericProxyPortNumber.Value, textBoxProxyUsername.Text, textBoxProxyPassword.Text);
                    client.Connect(textBoxHostName.Text, (int)numericPortNumber.Value);
                    // Differs from the identification test: it requests an acknowledgement instead
                    // of sending the serial number.
                    client.AskAcknowledge();

                    client.Disconnect();
                    
                    TestResultBox.Show(this, Properties.Resources.digiCentralTestSuccess, ApplicationInfo.Title);
                }

                catch (Exception ex)
                {
                    ExceptionHelper.ShowException(ex);
                }

                finally
                {
                    this.Enabled = true;
                }
            }
        }
        
        private void checkBoxdigiCentralUseProxy_CheckedChanged(object sender, EventArgs e)
        {
            labelSOCKSProxy.Enabled = checkBoxdigiCentralUseProxy.Checked;
            labelProxyPortNumber.Enabled = checkBoxdigiCentralUseProxy.Checked;
            textBoxProxyServer.Enabled = checkBoxdigiCentralUseProxy.Checked;
            numericProxyPortNumber.Enabled = checkBoxdigiCentralUseProxy.Checked;

            radioButtonSOCKS4.Enabled = checkBoxdigiCentralUseProxy.Checked;
            // Turning the proxy on always preselects SOCKS4; the radio group then lets the user
            // switch to SOCKS5.
            radioButtonSOCKS4.Checked = checkBoxdigiCentralUseProxy.Checked;

            radioButtonSOCKS5.Enabled = checkBoxdigiCentralUseProxy.Checked;

            // Clearing both radio buttons fires radioButtonSocks_CheckChanged, which disables the
            // username and password fields.
            if (checkBoxdigiCentralUseProxy.Checked== false)
            {
                radioButtonSOCKS5.Checked = false;
                radioButtonSOCKS4.Checked = false;
            }
        }

        /// <summary>
        /// Shared by both radio buttons. It reads both states rather than the sender, so the order
        /// in which the two CheckedChanged events fire does not matter.
        /// </summary>
        private void radioButtonSocks_CheckChanged(object sender, EventArgs e)
        {
            if (radioButtonSOCKS4.Checked)
            {
                // SOCKS4 enables only the username; SOCKS5 enables both username and password;
                // with neither selected, both are disabled.
                labelProxyUsername.Enabled = true;
                labelProxyPassword.Enabled = false;
                textBoxProxyUsername.Enabled = true;
                textBoxProxyPassword.Enabled = false;
            }
            else

                if (radioButtonSOCKS5.Checked)
                {
                    labelProxyUsername.Enabled = true;
                    labelProxyPassword.Enabled = true;
                    textBoxProxyUsername.Enabled = true;
                    textBoxProxyPassword.Enabled = true;
                }
                else
                {
                    labelProxyUsername.Enabled = false;
                    labelProxyPassword.Enabled = false;
                    textBoxProxyUsername.Enabled = false;
                    textBoxProxyPassword.Enabled = false;
                }
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            textBoxSerialNumber.Text = Properties.ApplicationSettings.Default.RecentlyUsedDevice;
            if (!string.IsNullOrEmpty(textBoxSerialNumber.Text))
            {
                // Expects the serial to be a decimal number that fits in an int; otherwise
                // Convert.ToInt32 throws. Strings.Right returns the whole string if it is shorter
                // than three characters. Example: serial "1234567" gives "567", so the value is
                // 568 and the password is Encrypt(1234567, 568).
                int lastThreeNumberesOfSerialNumber = Convert.ToInt32(Microsoft.VisualBasic.Strings.Right(Properties.ApplicationSettings.Default.RecentlyUsedDevice, 3)) + 1;
                textBoxPWD.Text = Numeric.Encrypt(Convert.ToInt32(Properties.ApplicationSettings.Default.RecentlyUsedDevice), lastThreeNumberesOfSerialNumber);
            }
        }
        #endregion

        #region Helpers

        /// <summary>
        /// Returns None when the proxy is off, and also when it is on but neither radio button is
        /// checked.
        /// </summary>
        private global::digiCentral.ProxyOptions GetSelectedProxyOption()
        {
            if (checkBoxdigiCentralUseProxy.Checked)
            {
                if (radioButtonSOCKS4.Checked)
                    return global::digiCentral.ProxyOptions.SOCKS4;

                else if (radioButtonSOCKS5.Checked)
                    return global::digiCentral.ProxyOptions.SOCKS5;
            }

            return global::digiCentral.ProxyOptions.None;
        }

        #endregion
    }
}
