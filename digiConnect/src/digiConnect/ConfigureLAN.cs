/*
 * A settings panel for a wired network connection that offers automatic (DHCP) or manual
 * addressing, with five fields for IP address, subnet, gateway and two DNS servers. Callers read
 * and write the choice through UseDHCP and each address as a byte array passed straight to its
 * address control. Both radio buttons share one handler that disables the fields while DHCP is
 * chosen. Changes reported by the settings helper are raised again as SettingChanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ObveRix.Utilities;

namespace digiConnect
{
    public partial class ConfigureLAN : UserControl
    {
        /// <summary>
        /// Konstruktor
        /// </summary>
        public ConfigureLAN()
        {
            // Must come first: it creates the child controls and fills Controls, which both helper
            // calls below are given.
            InitializeComponent();

            FontHelper.UseStandardFont(Controls);
            // Every change the helper reports is turned into one SettingChanged with fresh
            // EventArgs and this control as sender.
            SettingsDialogHelper.HandleControlChanged(Controls, (o, ea) => OnSettingChanged(new EventArgs()));
        }

        /// <summary>
        /// Event indicating setting is changed
        /// </summary>
        public event EventHandler SettingChanged;

        /// <summary>
        /// Kennzeichen ob die IP-Adresse automatisch vergeben wird
        /// </summary>
        public bool UseDHCP
        {
            get { return radioButtonDHCP.Checked; }
            // Both buttons are set so that manual is checked exactly when DHCP is not; each change
            // runs radioButtonDHCP_CheckedChanged, which updates the fields.
            set
            {
                radioButtonDHCP.Checked = value;
                radioButtonManual.Checked = !value;
            }
        }

        /// <summary>
        /// IP-Adresse
        /// </summary>
        public byte[] IPAddress
        {
            get { return textBoxIPAddress.GetAddressBytes(); }
            set { textBoxIPAddress.SetAddressBytes(value); }
        }

        /// <summary>
        /// Subnetz
        /// </summary>
        public byte[] Subnet
        {
            get { return textBoxSubnet.GetAddressBytes(); }
            set { textBoxSubnet.SetAddressBytes(value); }
        }

        /// <summary>
        /// Standardgateway
        /// </summary>
        public byte[] Gateway
        {
            get { return textBoxGateway.GetAddressBytes(); }
            set { textBoxGateway.SetAddressBytes(value); }
        }

        /// <summary>
        /// Bevorzugter DNS-Server
        /// </summary>
        public byte[] PreferredDNS
        {
            get { return textBoxPreferredDNS.GetAddressBytes(); }
            set { textBoxPreferredDNS.SetAddressBytes(value); }
        }

        /// <summary>
        /// Alternativer DNS-Server
        /// </summary>
        public byte[] AlternateDNS
        {
            get { return textBoxAlternateDNS.GetAddressBytes(); }
            set { textBoxAlternateDNS.SetAddressBytes(value); }
        }

        /// <summary>
        /// Event SettingChanged auslösen
        /// </summary>
        /// <param name="e">EventArgs</param>
        protected virtual void OnSettingChanged(EventArgs e)
        {
            // Without subscribers the delegate is null, so raising the event then does nothing.
            if (SettingChanged != null)
                SettingChanged(this, e);
        }

        /// <summary>
        /// Zuweisung einer automatischen IP-Adresse geändert.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">EventArgs</param>
        private void radioButtonDHCP_CheckedChanged(object sender, EventArgs e)
        {
            // Only the DHCP button is read, so the fields are enabled whenever it is unchecked,
            // even if neither button is checked.
            textBoxIPAddress.Enabled = !radioButtonDHCP.Checked;
            textBoxSubnet.Enabled = !radioButtonDHCP.Checked;
            textBoxGateway.Enabled = !radioButtonDHCP.Checked;
            textBoxPreferredDNS.Enabled = !radioButtonDHCP.Checked;
            textBoxAlternateDNS.Enabled = !radioButtonDHCP.Checked;
        }

        /// <summary>
        /// Zellen im TableLayout-Control werden gezeichnet. Hier zeichen wir die Linie ein.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">CellPaint-Argumente</param>
        private void tableLayoutLANConfiguration_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            if (e.Row == 1)
            {
                // A dark line at the cell's vertical middle and a light one a pixel lower form a
                // separator after the heading; with Top 20 and Height 15, integer division gives
                // 7, so the lines fall at y 27 and 28.
                e.Graphics.DrawLine(SystemPens.ControlDark, this.labelNetwork.Right, e.CellBounds.Top + e.CellBounds.Height / 2, e.CellBounds.Right, e.CellBounds.Top + e.CellBounds.Height / 2);
                e.Graphics.DrawLine(SystemPens.ControlLightLight, this.labelNetwork.Right, e.CellBounds.Top + e.CellBounds.Height / 2 + 1, e.CellBounds.Right, e.CellBounds.Top + e.CellBounds.Height / 2 + 1);
            }
        }
    }
}
