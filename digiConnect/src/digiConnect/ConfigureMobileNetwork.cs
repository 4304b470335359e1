using System;
using System.Drawing;
using System.Windows.Forms;
using ObveRix.Utilities;

namespace digiConnect
{
    public partial class ConfigureMobileNetwork : UserControl
    {
        /// <summary>
        /// Konstruktor
        /// </summary>
        public ConfigureMobileNetwork()
        {
            InitializeComponent();

            FontHelper.UseStandardFont(Controls);
            // InitializeComponent must run before this, or the change hook finds no child controls
            // to attach to.
            SettingsDialogHelper.HandleControlChanged(Controls, (o, ea) => OnSettingChanged(new EventArgs()));
        }

        /// <summary>
        /// Event AutoFill clicked
        /// </summary>
        public event EventHandler AutoFillClicked;

        /// <summary>
        /// Event indicating setting is changed
        /// </summary>
        public event EventHandler SettingChanged;

        /// <summary>
        /// Mobile Netzwerk das aktuell aktiv ist
        /// </summary>
        public string NetworkID
        {
            // This field is read-only in the designer, so its value comes from the setter rather
            // than from user input. The same holds for the network name, SIM number and IMEI.
            get { return textBoxNetworkID.Text; }
            set { this.textBoxNetworkID.Text = value; }
        }

        /// <summary>
        /// Name des Mobilnetzwerks, des Netzwerkanbiters
        /// </summary>
        public string NetworkName
        {
            get { return textBoxNetworkName.Text; }
            set { this.textBoxNetworkName.Text = value; }
        }

        /// <summary>
        /// Nummer der SIM-Karte im Gerät
        /// </summary>
        public string SIMNumber
        {
            get { return textBoxSIMNumber.Text; }
            set { this.textBoxSIMNumber.Text = value; }
        }

        /// <summary>
        /// Gerätenummer des Mobilfunkmodems
        /// </summary>
        public string IMEINumber
        {
            get { return textBoxIMEINumber.Text; }
            set { this.textBoxIMEINumber.Text = value; }
        }

        /// <summary>
        /// Access Point Name des Netzbetreibers
        /// </summary>
        public string APN
        {
            // APN, user and password are returned with surrounding whitespace removed, so stray
            // spaces from pasting are not applied. The setter stores the text unchanged.
            get { return this.textBoxAPN.Text.Trim(); }
            set { this.textBoxAPN.Text = value; }
        }

        /// <summary>
        /// Benutzername für die Einwahl
        /// </summary>
        public string User
        {
            get { return this.textBoxUser.Text.Trim(); }
            set { this.textBoxUser.Text = value; }
        }

        /// <summary>
        /// Passwort für die Einwahl
        /// </summary>
        public string Password
        {
            get { return this.textBoxPassword.Text.Trim(); }
            set { this.textBoxPassword.Text = value; }
        }

        /// <summary>
        /// PIN der SIM-Karte
        /// </summary>
        public string PIN
        {
            // The PIN is returned untrimmed, unlike the dial-in fields above.
            get { return this.textBoxPIN.Text; }
            set { this.textBoxPIN.Text = value; }
        }

        /// <summary>
        /// Event AutoFillClicked auslösen
        /// </summary>
        /// <param name="e">EventArgs</param>
        protected virtual void OnAutoFileClicked(EventArgs e)
        {
            if (AutoFillClicked != null)
                AutoFillClicked(this, e);
        }

        /// <summary>
        /// Event SettingChanged auslösen
        /// </summary>
        /// <param name="e">EventArgs</param>
        protected virtual void OnSettingChanged(EventArgs e)
        {
            if (SettingChanged != null)
                SettingChanged(this, e);
        }

        /// <summary>
        /// Button AutoFill wurde geklickt. Event AutoFillClicked auslösen.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">EventArgs</param>
        private void buttonAutoFill_Click(object sender, EventArgs e)
        {
            // The button only raises AutoFillClicked. Whatever the fill does is up to the
            // subscriber, which is expected to write back through the setters here.
            OnAutoFileClicked(new EventArgs());
        }

        /// <summary>
        /// Zellen im TableLayout-Control werden gezeichnet. Hier zeichen wir die Linie ein.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">CellPaint-Argumente</param>
        private void tableLayoutModemConfiguration_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            // Row 1 holds the section heading. The etched separator runs from the heading label's
            // right edge to the end of the cell, with the light line one pixel below the dark one.
            if (e.Row == 1)
            {
                e.Graphics.DrawLine(SystemPens.ControlDark, this.labelMobileNetwork.Right, e.CellBounds.Top + e.CellBounds.Height / 2, e.CellBounds.Right, e.CellBounds.Top + e.CellBounds.Height / 2);
                e.Graphics.DrawLine(SystemPens.ControlLightLight, this.labelMobileNetwork.Right, e.CellBounds.Top + e.CellBounds.Height / 2 + 1, e.CellBounds.Right, e.CellBounds.Top + e.CellBounds.Height / 2 + 1);
            }
        }
    }
}
