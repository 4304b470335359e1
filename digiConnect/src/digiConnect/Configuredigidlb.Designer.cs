using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ObveRix.Utilities;
using Valnenix.System;

namespace digiConnect
{
    public partial class Configuredigidlb : UserControl
    {
        public Configuredigidlb()
        {
            InitializeComponent();
            FontHelper.UseStandardFont(Controls);
            comboBoxTachograph.Items.AddRange(new object[] { Properties.Resources.ResourceManager.GetString($"TachographSource{Valnenix.digiDevice.TachographSource.CAN}"), Properties.Resources.ResourceManager.GetString($"TachographSource{Valnenix.digiDevice.TachographSource.RS232}") });
            SettingsDialogHelper.HandleControlChanged(Controls, (o, ea) => OnSettingChanged(new EventArgs()));
        }

        public event EventHandler SettingChanged;

        public bool UseCANTachographSource
        {
            get => comboBoxTachograph.SelectedIndex == 0;
            set => comboBoxTachograph.SelectedIndex = (value ? 0 : 1);
        }

        public bool ShowCANTachographSource
        {
            get => labelTachograph.Visible;
            set
            {
                labelTachograph.Visible = value;
                comboBoxTachograph.Visible = value;
            }
        }

        public byte CANAddress
        {
            get => (byte)numericCANAddress.Value;
            set => numericCANAddress.Value = ifDefault(value, 250);
        }

        public bool CANTerminator
        {
            get => checkBoxCANTermination.Checked;
            set => checkBoxCANTermination.Checked = value;
        }

        public bool ShowCANTerminator
        {
            get => labelCANTermination.Visible;
            set
            {
                labelCANTermination.Visible = value;
                checkBoxCANTermination.Visible = value;
            }
        }

        protected virtual void OnSettingChanged(EventArgs e)
        {
            SettingChanged?.Invoke(this, e);
        }

        private void tableLayoutConfiguration_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            if (e.Row == 3 && e.Column != 0 && e.Column != tableLayoutConfiguration.ColumnCount - 1)
            {
                e.Graphics.DrawLine(System.Drawing.SystemPens.ControlDark, e.CellBounds.Left, e.CellBounds.Top + e.CellBounds.Height / 2, e.CellBounds.Right, e.CellBounds.Top + e.CellBounds.Height / 2);
            }
            else if (e.Row == 5 && e.Column != 0 && e.Column != tableLayoutConfiguration.ColumnCount - 1)
            {
                e.Graphics.DrawLine(System.Drawing.SystemPens.ControlDark, e.CellBounds.Left, e.CellBounds.Top + e.CellBounds.Height / 2, e.CellBounds.Right, e.CellBounds.Top + e.CellBounds.Height / 2);
            }
        }

        private int ifDefault(byte value, byte defaultValue)
        {
            if (value == 0xff)
                return defaultValue;
            else
                return value;
        }
    }
}
