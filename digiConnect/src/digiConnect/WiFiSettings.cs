/*
 * Edits a device's WiFi, LAN, server and proxy settings in a dialog. The constructor receives the
 * settings objects, OnLoad copies them into the controls with the Show methods, and any later edit
 * enables Apply. Apply writes the controls back into the same objects with the Store methods and
 * then disables itself; OK runs Apply and closes only when that left Apply disabled. The SSID
 * combo box keeps a special first entry that, on Return or a committed pick from the open list,
 * replaces the list with a scan from the device. The field selectedSSID holds the last real SSID
 * so that entry never ends up as the stored name.
 */
using IPAddressControlLib;
using ObveRix.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Valnenix.digiDevice;

namespace digiConnect
{
    public partial class WiFiSettings : Form
    {
        /// <summary>
        /// Last SSID text shown in the combo box other than the scan entry; used to restore the
        /// text on validation and to preselect a matching network after a scan.
        /// </summary>
        private string selectedSSID;

        /// <summary>
        /// Initializing construktor.
        /// </summary>
        /// <param name="device">The device to connect with.</param>
        /// <param name="wifi">The WiFi connection to edit.</param>
        /// <param name="lan">The LAN connection to edit.</param>
        /// <param name="server">The server configuration to edit.</param>
        /// <param name="proxy">The proxy server to edit.</param>
        public WiFiSettings(Device device, WiFiConnection wifi, LANConnection lan,
            ServerConfiguration server, ProxyServer proxy)
        {
            InitializeComponent();
            Icon = Properties.Resources.App;
            FontHelper.UseStandardFont(Controls);

            // The scan entry is added before any data is shown so the list is never empty and the
            // user can trigger a scan at once; ShowScanList re-inserts it at index 0 after each
            // scan.
            comboBoxSSID.Items.Add(Properties.Resources.ScanWiFi);

            // The Store methods write the user's entries into the properties of these objects when
            // Apply runs; the dialog does not create new ones.
            Device = device;
            WiFiConnection = wifi;
            LANConnection = lan;
            ServerConfiguration = server;
            ProxyServer = proxy;
        }
        /// <summary>
        /// The device to connect with.
        /// </summary>
        public Device Device
        {
            get;
            private set;
        }

        /// <summary>
        /// Get the WiFi connection being edited.
        /// </summary>
        public WiFiConnection WiFiConnection
        {
            get;
            private set;
        }

        /// <summary>
        /// Get the LAN connection being edited.
        /// </summary>
        public LANConnection LANConnection
        {
            get;
            private set;
        }

        /// <summary>
        /// Get the server configuration being edited.
        /// </summary>
        public ServerConfiguration ServerConfiguration
        {
            get;
            private set;
        }

        /// <summary>
        /// Get the proxy server being edited.
        /// </summary>
        public ProxyServer ProxyServer
        {
            get;
            private set;
        }

        /// <summary>
        /// Shows all four settings groups when the form loads. The Apply-enabling handler is
        /// attached after they are filled in.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // The WiFi data must be shown first, because its security mode selection rebuilds the
            // encryption list and shows or hides the passphrase controls that the stored values
            // are written into.
            ShowWiFiConnection(WiFiConnection);
            ShowLANConnection(LANConnection);
            ShowServerConfiguration(ServerConfiguration);
            ShowProxyServer(ProxyServer);

            // Do not use the system password char when showing data,
            // causes the data to be shown right after its type
            textBoxPassphrase.UseSystemPasswordChar = !string.IsNullOrEmpty(textBoxPassphrase.Text);
            // Together with textBoxPassword_TextChanged, a box that starts empty stays unmasked
            // while the user types into it, and a loaded secret is masked.
            textBoxKey.UseSystemPasswordChar = !string.IsNullOrEmpty(textBoxKey.Text);

            // Enable the Apply button when data has changed
            SettingsDialogHelper.HandleControlChanged(Controls,
                (o, ea) => buttonApply.Enabled = true);
        }

        private void buttonApply_Click(object sender, EventArgs e)
        {
            // Skips the save when nothing changed since the last Apply; buttonOK_Click relies on
            // this and also calls in with no sender or event arguments.
            if (!buttonApply.Enabled)
                return;

            try
            {
                // Save the data
                StoreWiFiConnection(WiFiConnection);
                // The four groups are stored in this order; if one throws, the later ones are not
                // written and Apply stays enabled.
                StoreLANConnection(LANConnection);
                StoreServerConfiguration(ServerConfiguration);
                StoreProxyServer(ProxyServer);

                // Do not use the system password char when showing data,
                // causes the data to be shown right after its type
                textBoxPassphrase.UseSystemPasswordChar = !string.IsNullOrEmpty(textBoxPassphrase.Text);
                textBoxKey.UseSystemPasswordChar = !string.IsNullOrEmpty(textBoxKey.Text);

                // Disable the Apply button
                buttonApply.Enabled = false;
            }
            catch (Exception ex)
            {
                // Notify the user of the problem
                ExceptionHelper.ShowException(ex);
            }
        }

        /// <summary>
        /// Runs the Apply logic through Invoke, which on the UI thread runs it at once. If Apply is
        /// still enabled afterwards, storing failed and the dialog stays open; if Apply was already
        /// disabled, the dialog closes without saving again.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Always update
            Invoke(new EventHandler(buttonApply_Click));

            // Go on with process it the data was validated and stored successfully
            if (buttonApply.Enabled)
                return;
            // Setting DialogResult closes a modal form and returns OK to the caller.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Enables the proxy fields only while the proxy box is checked. Checking it also selects
        /// SOCKS4 as the default, and unchecking it clears both SOCKS options, which through
        /// radioButtonSOCKS_CheckChanged disables the username and password boxes.
        /// </summary>
        private void checkBoxUseProxy_CheckedChanged(object sender, EventArgs e)
        {
            textBoxProxyServer.Enabled = checkBoxUseProxy.Checked;
            numericProxyPortNumber.Enabled = checkBoxUseProxy.Checked;
            radioButtonSOCKS4.Enabled = checkBoxUseProxy.Checked;
            // Because this runs whenever the check state changes, ShowProxyServer sets the SOCKS
            // radio buttons after the check box so that the stored choice overrides this SOCKS4
            // default.
            radioButtonSOCKS4.Checked = checkBoxUseProxy.Checked;
            radioButtonSOCKS5.Enabled = checkBoxUseProxy.Checked;
            if (!checkBoxUseProxy.Checked)
            {
                radioButtonSOCKS4.Checked = false;
                radioButtonSOCKS5.Checked = false;
            }
        }

        /// <summary>
        /// Username applies to both SOCKS versions, password only to SOCKS5; with neither selected,
        /// both boxes are disabled.
        /// </summary>
        private void radioButtonSOCKS_CheckChanged(object sender, EventArgs e)
        {
            textBoxProxyUsername.Enabled = radioButtonSOCKS4.Checked | radioButtonSOCKS5.Checked;
            textBoxProxyPassword.Enabled = radioButtonSOCKS5.Checked;
        }

        /// <summary>
        /// Both network radio buttons share this handler; the five address fields are editable only
        /// when manual addressing is chosen.
        /// </summary>
        private void radioButtonNetwork_CheckedChanged(object sender, EventArgs e)
        {
            textBoxIPAddress.Enabled = radioButtonManual.Checked;
            textBoxSubnet.Enabled = radioButtonManual.Checked;
            textBoxGateway.Enabled = radioButtonManual.Checked;
            textBoxPreferredDNS.Enabled = radioButtonManual.Checked;
            textBoxAlternateDNS.Enabled = radioButtonManual.Checked;
        }

        /// <summary>
        /// Rebuilds the WiFi tab for the chosen security mode. Everything mode-specific is first
        /// hidden and the passphrase label and passphrase radio button are taken out of the table,
        /// then only the one that fits is put back into the same cell (column 1, row 6). Index 0
        /// (WEP) shows the passphrase/key radio pair, index 1 (WPA-PSK) and index 2 (WPA2-PSK) show
        /// the plain passphrase label, and any other index hides the encryption and passphrase
        /// fields.
        /// </summary>
        private void comboBoxSecurityMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            labelPassphrase.Visible = false;
            radioButtonPassphrase.Visible = false;
            tableLayoutPanelWiFi.Controls.Remove(labelPassphrase);
            tableLayoutPanelWiFi.Controls.Remove(radioButtonPassphrase);
            radioButtonKey.Visible = false;
            textBoxKey.Visible = false;
            textBoxPassphrase.Visible = true;
            switch (comboBoxSecurityMode.SelectedIndex)
            {
                case 0:     // WEP
                    labelEncryption.Visible = true;
                    comboBoxEncryption.Visible = true;
                    comboBoxEncryption.Items.Clear();
                    comboBoxEncryption.Items.AddRange(new object[] {
                        "64 bit", "128 bit"
                    });
                    // Default encryption per mode: 128 bit for WEP here, TKIP for WPA-PSK and AES
                    // for WPA2-PSK below. ShowWiFiConnection overrides these by setting the
                    // encryption index after the mode.
                    comboBoxEncryption.SelectedIndex = 1;
                    tableLayoutPanelWiFi.Controls.Add(radioButtonPassphrase, 1, 6);
                    radioButtonPassphrase.Visible = true;
                    radioButtonPassphrase.Checked = true;
                    radioButtonKey.Visible = true;
                    textBoxKey.Visible = true;
                    break;
                case 1:     // WPA-PSK
                    labelEncryption.Visible = true;
                    comboBoxEncryption.Visible = true;
                    comboBoxEncryption.Items.Clear();
                    comboBoxEncryption.Items.AddRange(new object[] {
                        "TKIP", "AES"
                    });
                    comboBoxEncryption.SelectedIndex = 0;
                    tableLayoutPanelWiFi.Controls.Add(labelPassphrase, 1, 6);
                    labelPassphrase.Visible = true;
                    break;
                case 2:     // WPA2-PSK
                    labelEncryption.Visible = true;
                    comboBoxEncryption.Visible = true;
                    comboBoxEncryption.Items.Clear();
                    comboBoxEncryption.Items.AddRange(new object[] {
                        "TKIP", "AES"
                    });
                    comboBoxEncryption.SelectedIndex = 1;
                    tableLayoutPanelWiFi.Controls.Add(labelPassphrase, 1, 6);
                    labelPassphrase.Visible = true;
                    break;
                default:    // None
                    labelEncryption.Visible = false;
                    comboBoxEncryption.Visible = false;
                    textBoxPassphrase.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// The list is owner-drawn so the scan entry can be drawn in gray text, or in highlight
        /// text while it is selected; other items use the normal window text color. Index -1 means
        /// there is no item to draw, so only the background and focus rectangle are painted.
        /// </summary>
        private void comboBoxSSID_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
            {
                string item = (string)comboBoxSSID.Items[e.Index];
                Color itemColor = SystemColors.WindowText;
                if (item == Properties.Resources.ScanWiFi)
                {
                    itemColor = (e.State & DrawItemState.Selected) == DrawItemState.Selected ?
                        SystemColors.HighlightText :
                        SystemColors.GrayText;
                }
                using (Pen pen = new Pen(itemColor))
                {
                    e.Graphics.DrawString(item, comboBoxSSID.Font, pen.Brush, e.Bounds);
                }
            }
            e.DrawFocusRectangle();
        }

        /// <summary>
        /// While the SSID box has focus, the form has no accept button, so Return is handled by
        /// comboBoxSSID_KeyDown instead of pressing OK; comboBoxSSID_Leave restores it.
        /// </summary>
        private void comboBoxSSID_Enter(object sender, EventArgs e)
        {
            AcceptButton = null;
        }

        private void comboBoxSSID_KeyDown(object sender, KeyEventArgs e)
        {
            // On Return with the scan entry selected, the box is disabled during the scan and
            // re-enabled and refocused afterwards, even if the scan fails. Return on any other
            // item just closes the list.
            if (e.KeyCode == Keys.Return)
            {
                if ((string)comboBoxSSID.SelectedItem == Properties.Resources.ScanWiFi)
                {
                    try
                    {
                        comboBoxSSID.Enabled = false;
                        if (ShowScanList())
                        {
                            // After a successful scan, pending messages are processed, then a
                            // one-shot timer (100 ms, no repeat) disposes itself and marshals back
                            // to the UI thread with Invoke to drop the new list down.
                            Application.DoEvents();
                            System.Threading.Timer t = null;
                            t = new System.Threading.Timer((state) =>
                            {
                                t.Dispose();
                                Invoke(new Action(() =>
                                {
                                    comboBoxSSID.DroppedDown = true;
                                }));
                            }, null, 100, Timeout.Infinite);
                        }
                    }
                    finally
                    {
                        comboBoxSSID.Enabled = true;
                        ActiveControl = comboBoxSSID;
                    }
                }
                else
                {
                    comboBoxSSID.DroppedDown = false;
                }
            }
        }

        private void comboBoxSSID_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marks the Return character as handled so it is not passed on to the combo box after
            // KeyDown has acted on the key.
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
            }
        }

        private void comboBoxSSID_Leave(object sender, EventArgs e)
        {
            AcceptButton = buttonOK;
        }

        /// <summary>
        /// Acts only when the user commits a pick from the open list; it then runs the same path as
        /// pressing Return, so picking the scan entry with the mouse also starts a scan.
        /// </summary>
        private void comboBoxSSID_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (!comboBoxSSID.DroppedDown)
                return;

            comboBoxSSID.Invoke(
                new KeyEventHandler(comboBoxSSID_KeyDown),
                new object[] { sender, new KeyEventArgs(Keys.Return) });
        }

        private void comboBoxSSID_TextChanged(object sender, EventArgs e)
        {
            // Ignores the scan entry's text, so selectedSSID always holds the last network name
            // shown or typed.
            if (comboBoxSSID.Text != Properties.Resources.ScanWiFi)
                selectedSSID = comboBoxSSID.Text;
        }

        private void comboBoxSSID_Validating(object sender, CancelEventArgs e)
        {
            // Return to selected text
            if (comboBoxSSID.Text == Properties.Resources.ScanWiFi)
                comboBoxSSID.Text = selectedSSID;
        }

        /// <summary>
        /// Shared by the passphrase and key boxes; once a box is cleared it stops masking, so new
        /// input is shown as typed until OnLoad or Apply masks it again.
        /// </summary>
        private void textBoxPassword_TextChanged(object sender, EventArgs e)
        {
            var textBox = (TextBox)sender;
            if (string.IsNullOrEmpty(textBox.Text))
                textBox.UseSystemPasswordChar = false;
        }

        /// <summary>
        /// Gets the encryption that is selected by the user.
        /// </summary>
        /// <returns>The selected encryption.</returns>
        private Encryption GetSelectedEncryption()
        {
            // Maps the pair of combo box indexes to one encryption value; for example, security
            // mode 2 with encryption 1 gives WPA2PSK_AES. Any other pair, including mode 3 or no
            // selection, gives None.
            if (comboBoxSecurityMode.SelectedIndex == 0 &&
                comboBoxEncryption.SelectedIndex == 0)
                return Encryption.WEP64;
            if (comboBoxSecurityMode.SelectedIndex == 0 &&
                comboBoxEncryption.SelectedIndex == 1)
                return Encryption.WEP128;
            if (comboBoxSecurityMode.SelectedIndex == 1 &&
                comboBoxEncryption.SelectedIndex == 0)
                return Encryption.WPAPSK_TKIP;
            if (comboBoxSecurityMode.SelectedIndex == 1 &&
                comboBoxEncryption.SelectedIndex == 1)
                return Encryption.WPAPSK_AES;
            if (comboBoxSecurityMode.SelectedIndex == 2 &&
                comboBoxEncryption.SelectedIndex == 0)
                return Encryption.WPA2PSK_TKIP;
            if (comboBoxSecurityMode.SelectedIndex == 2 &&
                comboBoxEncryption.SelectedIndex == 1)
                return Encryption.WPA2PSK_AES;
            return Encryption.None;
        }

        /// <summary>
        /// Displays the WiFi connection.
        /// </summary>
        /// <param name="wifi">The WiFi connection to be displayed.</param>
        private void ShowWiFiConnection(WiFiConnection wifi)
        {
            // A null SSID leaves the combo box text unchanged.
            if (wifi.SSID != null)
            {
                comboBoxSSID.Text = wifi.SSID;
            }

            switch (wifi.Encryption)
            {
                case Encryption.WEP64:
                    // The mode index is set first because its change handler refills the
                    // encryption list; the encryption index can only be set after that list
                    // exists.
                    comboBoxSecurityMode.SelectedIndex = 0;
                    comboBoxEncryption.SelectedIndex = 0;
                    // For WEP, the stored format decides whether the secret goes into the
                    // passphrase box or the key box and which radio button is checked.
                    if (wifi.PassphraseFormat == PassphraseFormat.Passphrase)
                    {
                        textBoxPassphrase.Text = wifi.Passphrase;
                        radioButtonPassphrase.Checked = true;
                    }
                    else
                    {
                        textBoxKey.Text = wifi.Passphrase;
                        radioButtonKey.Checked = true;
                    }
                    break;
                case Encryption.WEP128:
                    comboBoxSecurityMode.SelectedIndex = 0;
                    comboBoxEncryption.SelectedIndex = 1;
                    if (wifi.PassphraseFormat == PassphraseFormat.Passphrase)
                    {
                        textBoxPassphrase.Text = wifi.Passphrase;
                        radioButtonPassphrase.Checked = true;
                    }
                    else
                    {
                        textBoxKey.Text = wifi.Passphrase;
                        radioButtonKey.Checked = true;
                    }
                    break;
                case Encryption.WPAPSK_TKIP:
                    comboBoxSecurityMode.SelectedIndex = 1;
                    comboBoxEncryption.SelectedIndex = 0;
                    textBoxPassphrase.Text = wifi.Passphrase;
                    break;
                case Encryption.WPAPSK_AES:
                    comboBoxSecurityMode.SelectedIndex = 1;
                    comboBoxEncryption.SelectedIndex = 1;
                    textBoxPassphrase.Text = wifi.Passphrase;
                    break;
                case Encryption.WPA2PSK_TKIP:
                    comboBoxSecurityMode.SelectedIndex = 2;
                    comboBoxEncryption.SelectedIndex = 0;
                    textBoxPassphrase.Text = wifi.Passphrase;
                    break;
                case Encryption.WPA2PSK_AES:
                    comboBoxSecurityMode.SelectedIndex = 2;
                    comboBoxEncryption.SelectedIndex = 1;
                    textBoxPassphrase.Text = wifi.Passphrase;
                    break;
                default:
                    // Selects the last security mode, which is the "none" branch of the mode
                    // handler; with the four designer items this is index 3.
                    comboBoxSecurityMode.SelectedIndex = comboBoxSecurityMode.Items.Count - 1;
                    break;
            }
        }

        /// <summary>
        /// Displays the LAN connection.
        /// </summary>
        /// <param name="lan">The LAN connection to display.</param>
        private void ShowLANConnection(LANConnection lan)
        {
            // Both radio buttons are set explicitly so exactly one is checked. Their handler then
            // enables the address fields only for manual addressing.
            radioButtonDHCP.Checked = lan.UseDHCP;
            radioButtonManual.Checked = !lan.UseDHCP;
            textBoxIPAddress.SetAddressBytes(lan.IPAddress);
            textBoxSubnet.SetAddressBytes(lan.SubnetMask);
            textBoxGateway.SetAddressBytes(lan.DefaultGateway);
            textBoxPreferredDNS.SetAddressBytes(lan.PreferredDNS);
            textBoxAlternateDNS.SetAddressBytes(lan.AlternateDNS);
        }

        /// <summary>
        /// Displays the server configuration.
        /// </summary>
        /// <param name="server">The server configuration to display.</param>
        private void ShowServerConfiguration(ServerConfiguration server)
        {
            textBoxHostName.Text = server.HostName;
            // The NumericUpDown range is 1 to 65535, so a stored port outside that range, such as
            // 0, makes this assignment throw ArgumentOutOfRangeException.
            numericPortNumber.Value = server.PortNumber;
        }

        /// <summary>
        /// Displays the proxy server settings.
        /// </summary>
        /// <param name="proxy">The proxy server configuration to display.</param>
        private void ShowProxyServer(ProxyServer proxy)
        {
            // Any proxy option other than None checks the box. The check box is set before the
            // radio buttons, so its handler's SOCKS4 default is replaced by the stored option on
            // the next two lines.
            checkBoxUseProxy.Checked = proxy.UseProxy != ProxyOptions.None;
            textBoxProxyServer.Text = proxy.HostName;
            // Same 1 to 65535 range rule as the server port: a stored value of 0 throws here.
            numericProxyPortNumber.Value = proxy.PortNumber;
            radioButtonSOCKS4.Checked = proxy.UseProxy == ProxyOptions.SOCKS4;
            radioButtonSOCKS5.Checked = proxy.UseProxy == ProxyOptions.SOCKS5;
            textBoxProxyUsername.Text = proxy.Username;
            textBoxProxyPassword.Text = proxy.Password;
        }

        /// <summary>
        /// Performs a scan for WiFi networks and fills the SSID combo box.
        /// </summary>
        private bool ShowScanList()
        {
            // Returns false only when starting configuration or the scan itself throws; in that
            // case the error has already been shown to the user.
            bool OK = true;
            try
            {
                // Show the wait cursor
                using (new Hourglass())
                {
                    // Begin configuration
                    Device.BeginConfiguration();

                    // Create a new empty list
                    comboBoxSSID.Items.Clear();

                    // Perfom the scan and build the list
                    foreach (var network in Device.WiFiScan())
                    {
                        // Skip adhoc networks
                        if (network.IsAdhoc)
                            continue;

                        // If several scanned networks have the SSID in selectedSSID, the last one
                        // found stays selected.
                        comboBoxSSID.Items.Add(network.SSID);
                        if (network.SSID == selectedSSID)
                            comboBoxSSID.SelectedIndex = comboBoxSSID.Items.Count - 1;
                    }
                }
            }
            catch (Exception e)
            {
                OK = false;
                e.ShowException();
            }
            finally
            {
                // Insert the scan action first
                comboBoxSSID.Items.Insert(0, Properties.Resources.ScanWiFi);

                // End configuration
                try
                {
                    // Configuration is ended even after a failed scan, and errors from ending it
                    // are ignored so they cannot hide the scan result or replace the value
                    // returned.
                    Device.EndConfiguration();
                }
                catch { };
            }
            return OK;
        }

        /// <summary>
        /// Stores the WiFi connection.
        /// </summary>
        /// <param name="wifi">The WiFi connection to store.</param>
        private void StoreWiFiConnection(WiFiConnection wifi)
        {
            // Stores the SSID with surrounding spaces removed. The encryption comes from the two
            // combo boxes through GetSelectedEncryption.
            wifi.SSID = comboBoxSSID.Text.Trim();
            wifi.Encryption = GetSelectedEncryption();
            if (wifi.Encryption == Encryption.WEP64 ||
                wifi.Encryption == Encryption.WEP128)
            {
                // For WEP, the radio button decides between the passphrase text, stored as typed,
                // and the key text, stored with spaces trimmed.
                if (radioButtonPassphrase.Checked)
                {
                    wifi.PassphraseFormat = PassphraseFormat.Passphrase;
                    wifi.Passphrase = textBoxPassphrase.Text;
                }
                else
                {
                    wifi.PassphraseFormat = PassphraseFormat.Key;
                    wifi.Passphrase = textBoxKey.Text.Trim();
                }
            }
            else
            {
                // WPA modes and None always store the passphrase box with Passphrase format, even
                // when the box is hidden for None.
                wifi.PassphraseFormat = PassphraseFormat.Passphrase;
                wifi.Passphrase = textBoxPassphrase.Text;
            }
        }

        /// <summary>
        /// Stores the LAN connection.
        /// </summary>
        /// <param name="lan">The LAN connection to store.</param>
        private void StoreLANConnection(LANConnection lan)
        {
            lan.UseDHCP = radioButtonDHCP.Checked;
            // The address fields are stored whether or not DHCP is selected, so manual values are
            // kept across switches between modes.
            lan.IPAddress = textBoxIPAddress.GetAddressBytes();
            lan.SubnetMask = textBoxSubnet.GetAddressBytes();
            lan.DefaultGateway = textBoxGateway.GetAddressBytes();
            lan.PreferredDNS = textBoxPreferredDNS.GetAddressBytes();
            lan.AlternateDNS = textBoxAlternateDNS.GetAddressBytes();
        }

        /// <summary>
        /// Stores the server configuration.
        /// </summary>
        /// <param name="server">The server configuration to store.</param>
        private void StoreServerConfiguration(ServerConfiguration server)
        {
            server.HostName = textBoxHostName.Text.Trim();
            // The cast cannot overflow because the control limits the value to 1 to 65535; for
            // example, 8080 is stored as 8080.
            server.PortNumber = (ushort)numericPortNumber.Value;
        }

        /// <summary>
        /// Stores the proxy server configuration.
        /// </summary>
        /// <param name="proxy">The proxy server configuration to store.</param>
        private void StoreProxyServer(ProxyServer proxy)
        {
            // If the box is checked but neither SOCKS option is selected, UseProxy keeps its
            // previous value. Checking the box selects SOCKS4, so this happens only if both
            // options get cleared afterwards.
            if (!checkBoxUseProxy.Checked)
                proxy.UseProxy = ProxyOptions.None;
            else if (radioButtonSOCKS4.Checked)
                proxy.UseProxy = ProxyOptions.SOCKS4;
            else if (radioButtonSOCKS5.Checked)
                proxy.UseProxy = ProxyOptions.SOCKS5;
            proxy.HostName = textBoxProxyServer.Text.Trim();
            proxy.PortNumber = (ushort)numericProxyPortNumber.Value;
            // The username is trimmed but the password is stored exactly as typed, like the WiFi
            // passphrase.
            proxy.Username = textBoxProxyUsername.Text.Trim();
            proxy.Password = textBoxProxyPassword.Text;
        }
    }
}
