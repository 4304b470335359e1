using System;
using System.Linq;
using System.Windows.Forms;
using ObveRix.Utilities;
using Valnenix.System;

namespace digiConnect
{
    public partial class ConfigureFeatures : UserControl
    {
        public ConfigureFeatures()
        {
            InitializeComponent();
            FontHelper.UseStandardFont(Controls);
            comboCodePage.DataSource = new Codepages();
            comboCodePage.ValueMember = "ID";
            comboCodePage.DisplayMember = "Name";
            SettingsDialogHelper.HandleControlChanged(Controls, (o, ea) => OnSettingChanged(new EventArgs()));
        }

        public event EventHandler SettingChanged;

        public bool FeatureAccessPoint
        {
            get =>  checkBoxAccessPoint.Checked;
            set => checkBoxAccessPoint.Checked = value;
        }

        public bool FeatureTachograph
        {
            get =>  checkBoxTachograph.Checked;
            set => checkBoxTachograph.Checked = value;
        }

        public bool FeatureBluetooth
        {
            get => checkBoxBluetooth.Checked;
            set => checkBoxBluetooth.Checked = value;
        }

        public bool FeatureFMS
        {
            get => checkBoxFMS.Checked;
            set => checkBoxFMS.Checked = value;
        }

        public bool FeatureGPS
        {
            get => checkBoxGPS.Checked;
            set => checkBoxGPS.Checked = value;
        }

        public int RegistrationCodePage
        {
            get => comboCodePage.SelectedIndex == -1 ? 0 : (int)comboCodePage.SelectedValue;
            set => comboCodePage.SelectedValue = value;
        }

        public string Registration
        {
            get => textBoxRegistration.Text;
            set => textBoxRegistration.Text = value;
        }

        public byte AccessPointChannel
        {
            get => (byte)numericAPChannel.Value;
            set => numericAPChannel.Value = value;
        }

        public byte CANAddress
        {
            get => (byte)numericCANAddress.Value;
            set => numericCANAddress.Value = value;
        }

        public bool CANTermination
        {
            get => checkBoxCANTermination.Checked;
            set => checkBoxCANTermination.Checked = value;
        }

        public void ShowHOptions()
        {
            labelAccessPoint.Visible = true;
            checkBoxAccessPoint.Visible = true;
            labelTachograph.Visible = true;
            checkBoxTachograph.Visible = true;
            labelBluetooth.Visible = true;
            checkBoxBluetooth.Visible = true;
            labelFMS.Visible = false;
            checkBoxFMS.Visible = false;
            labelGPS.Visible = false;
            checkBoxGPS.Visible = false;
            labelManual.Visible = !checkBoxTachograph.Checked;
            labelCodePage.Visible = !checkBoxTachograph.Checked;
            comboCodePage.Visible = !checkBoxTachograph.Checked;
            labelRegistration.Visible = !checkBoxTachograph.Checked;
            textBoxRegistration.Visible = !checkBoxTachograph.Checked;
            labelChannel.Visible = true;
            labelAccessPointChannel.Visible = true;
            numericAPChannel.Visible = true;
            labelCANBus.Visible = true;
            labelCANAddress.Visible = true;
            numericCANAddress.Visible = true;
            labelCANTermination.Visible = true;
            checkBoxCANTermination.Visible = true;
        }

        public void ShowFMSGPSModOptions()
        {
            labelAccessPoint.Visible = false;
            checkBoxAccessPoint.Visible = false;
            labelTachograph.Visible = false;
            checkBoxTachograph.Visible = false;
            labelBluetooth.Visible = false;
            checkBoxBluetooth.Visible = false;
            labelFMS.Visible = true;
            checkBoxFMS.Visible = true;
            labelGPS.Visible = true;
            checkBoxGPS.Visible = true;
            labelManual.Visible = false;
            labelCodePage.Visible = false;
            comboCodePage.Visible = false;
            labelRegistration.Visible = false;
            textBoxRegistration.Visible = false;
            labelChannel.Visible = false;
            labelAccessPointChannel.Visible = false;
            numericAPChannel.Visible = false;
            labelCANBus.Visible = false;
            labelCANAddress.Visible = false;
            numericCANAddress.Visible = false;
            labelCANTermination.Visible = true;
            int width = labelCANTermination.Width;
            var columnStyle = tableLayoutPanel.ColumnStyles[1];
            columnStyle.SizeType = SizeType.Absolute;
            columnStyle.Width = width;
            labelCANTermination.Visible = false;
            checkBoxCANTermination.Visible = false;
        }

        protected virtual void OnSettingChanged(EventArgs e)
        {
            SettingChanged?.Invoke(this, e);
        }

        private void checkBoxTachograph_CheckedChanged(object sender, EventArgs e)
        {
            tableLayoutPanel.SuspendLayout();
            labelManual.Visible = !checkBoxTachograph.Checked;
            labelCodePage.Visible = !checkBoxTachograph.Checked;
            comboCodePage.Visible = !checkBoxTachograph.Checked;
            labelRegistration.Visible = !checkBoxTachograph.Checked;
            textBoxRegistration.Visible = !checkBoxTachograph.Checked;
            tableLayoutPanel.ResumeLayout();
        }

        private void tableLayoutPanel_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            if (e.Column != 0 && e.Column != tableLayoutPanel.ColumnCount - 1)
                if (new[] { 8, labelManual.Visible ? 13 : -1, labelChannel.Visible ? 17 : -1, 24 }.Contains(e.Row))
                {
                    e.Graphics.DrawLine(System.Drawing.SystemPens.ControlDark, e.CellBounds.Left, e.CellBounds.Top + e.CellBounds.Height / 2, e.CellBounds.Right, e.CellBounds.Top + e.CellBounds.Height / 2);
                }
        }
    }
}
