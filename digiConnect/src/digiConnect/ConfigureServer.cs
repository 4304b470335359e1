/*
 * Wraps the server host name, port and server type in a user control, with a mode switch that
 * shows either the server-type picker or a fixed heading. Choosing a type in the list fills in
 * that type's port, and any control change raises SettingChanged.
 */
using ObveRix.Utilities;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Valnenix.digiDevice;

namespace digiConnect
{
    public partial class ConfigureServer : UserControl
    {
        /// <summary>
        /// Starts false, and is changed only through ChooseServerType, which also sets which labels
        /// and the combo box are visible.
        /// </summary>
        private bool chooseServerType;

        public ConfigureServer()
        {
            InitializeComponent();

            // Each ServerTypes member becomes a pair of its int value and its name. The int is the
            // ValueMember, so SelectedValue holds an int.
            comboBoxType.DataSource = Enum.GetValues(typeof(ServerTypes)).Cast<ServerTypes>().Select(i => new { Key = (int)i, Value = i.ToString() }).ToList();
            comboBoxType.DisplayMember = "Value";
            comboBoxType.ValueMember = "Key";

            FontHelper.UseStandardFont(Controls);
            SettingsDialogHelper.HandleControlChanged(Controls, (o, ea) => OnSettingChanged(new EventArgs()));
        }

        public event EventHandler SettingChanged;

        public string HostName
        {
            // Spaces are trimmed when read but not when written.
            get => textBoxHostName.Text.Trim();

            set => textBoxHostName.Text = value;
        }

        public ushort PortNumber
        {
            get => (ushort)numericPortNumber.Value;

            set => numericPortNumber.Value = value;
        }

        public ServerTypes ServerType
        {
            get => (ServerTypes)comboBoxType.SelectedValue;

            // It is cast to int because the bound Key values are ints.
            set => comboBoxType.SelectedValue = (int)value;
        }

        public bool ChooseServerType
        {
            get => chooseServerType;

            set
            {
                chooseServerType = value;
                labeldigiCentral.Visible = !chooseServerType;
                labelServerSettings.Visible = chooseServerType;
                labelServerType.Visible = chooseServerType;
                comboBoxType.Visible = chooseServerType;
            }
        }

        protected virtual void OnSettingChanged(EventArgs e)
        {
            SettingChanged?.Invoke(this, e);
        }

        private void tableLayoutModemConfiguration_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            // Each heading row gets an etched line: a dark line through the middle of the cell and
            // a light one a pixel below. This only happens while that row's label is visible.
            // Column 0 is skipped because the heading text starts there.
            if (e.Row == 1 && labeldigiCentral.Visible || e.Row == 2 && labelServerSettings.Visible)
            {
                if (e.Column > 0)
                {
                    e.Graphics.DrawLine(SystemPens.ControlDark, e.CellBounds.Left, e.CellBounds.Top + e.CellBounds.Height / 2, e.CellBounds.Right, e.CellBounds.Top + e.CellBounds.Height / 2);
                    e.Graphics.DrawLine(SystemPens.ControlLightLight, e.CellBounds.Left, e.CellBounds.Top + e.CellBounds.Height / 2 + 1, e.CellBounds.Right, e.CellBounds.Top + e.CellBounds.Height / 2 + 1);
                }
            }
        }

        /// <summary>
        /// SelectionChangeCommitted fires only when the user picks an item. Setting ServerType in
        /// code does not overwrite a port that was loaded.
        /// </summary>
        private void comboBoxType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if ((ServerTypes)comboBoxType.SelectedValue == ServerTypes.digiDevice)
            {
                numericPortNumber.Value = 4619;
            }
            else
            {
                numericPortNumber.Value = 4616;
            }
        }
    }
}
