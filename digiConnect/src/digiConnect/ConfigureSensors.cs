/*
 * Wraps a set of switch, analogue and accelerometer controls as a user control, exposing each one
 * as a typed property so callers can load device settings into the form and read them back. The
 * properties scale between the numbers shown on screen and the byte or ushort values they return,
 * and any control change raises SettingChanged.
 */
using ObveRix.Utilities;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace digiConnect
{
    public partial class ConfigureSensors : UserControl
    {
        public ConfigureSensors()
        {
            // The helpers below walk the Controls collection, so the controls must already exist.
            InitializeComponent();
            FontHelper.UseStandardFont(Controls);
            // Every control change is turned into a single SettingChanged event from this control.
            SettingsDialogHelper.HandleControlChanged(Controls, (o, ea) => OnSettingChanged(new EventArgs()));
        }

        public event EventHandler SettingChanged;

        public bool Switch0
        {
            get => checkBoxSwitch0.Checked;

            set => checkBoxSwitch0.Checked = value;
        }

        public bool Switch1
        {
            get => checkBoxSwitch1.Checked;

            set => checkBoxSwitch1.Checked = value;
        }

        public bool Switch2
        {
            get => checkBoxSwitch2.Checked;

            set => checkBoxSwitch2.Checked = value;
        }

        public bool Switch3
        {
            get => checkBoxSwitch3.Checked;

            set => checkBoxSwitch3.Checked = value;
        }

        public bool Analogue0
        {
            get => checkBoxAnalogue0.Checked;

            set => checkBoxAnalogue0.Checked = value;
        }

        public bool Analogue1
        {
            get => checkBoxAnalogue1.Checked;

            set => checkBoxAnalogue1.Checked = value;
        }

        public bool Accelerometer
        {
            get => checkBoxAccelerometer.Checked;

            set => checkBoxAccelerometer.Checked = value;
        }

        /// <summary>
        /// The control steps by 10 up to 300 with a default of 60, so the getter returns a tenth of
        /// the shown value (60 gives 6). Typed values between steps are cut down, so 65 also gives
        /// 6. A set value above 30 would go past the control's Maximum of 300.
        /// </summary>
        public byte Analogue0Interval
        {
            get => (byte)(numericAnalogue0.Value / 10);

            set => numericAnalogue0.Value = value * 10;
        }

        public byte Analogue1Interval
        {
            get => (byte)(numericAnalogue1.Value / 10);

            set => numericAnalogue1.Value = value * 10;
        }

        /// <summary>
        /// The control shows one decimal place in steps of 0.1 up to 25.5, so the getter returns
        /// ten times the shown value (2.5 gives 25), and 25.5 gives 255, which still fits in a
        /// byte. The setter reverses this: 25 shows as 2.5.
        /// </summary>
        public byte Analogue0SamplingInterval
        {
            get => (byte)(numericIntervalAnalogue0.Value * 10);

            set => numericIntervalAnalogue0.Value = value / 10.0M;
        }

        public byte Analogue1SamplingInterval
        {
            get => (byte)(numericIntervalAnalogue1.Value * 10);

            set => numericIntervalAnalogue1.Value = value / 10.0M;
        }

        public byte AccelerometerSamplingInterval
        {
            get => (byte)(numericIntervalAccelerometer.Value * 10);

            set => numericIntervalAccelerometer.Value = value / 10.0M;
        }

        /// <summary>
        /// The threshold controls allow 0 to 65535, so every value fits in a ushort.
        /// </summary>
        public ushort Analogue0ThresholdLow
        {
            get => (ushort)numericAnalogue0Low.Value;

            set => numericAnalogue0Low.Value = value;
        }

        public ushort Analogue0ThresholdHigh
        {
            get => (ushort)numericAnalogue0High.Value;

            set => numericAnalogue0High.Value = value;
        }

        public ushort Analogue1ThresholdLow
        {
            get => (ushort)numericAnalogue1Low.Value;

            set => numericAnalogue1Low.Value = value;
        }

        public ushort Analogue1ThresholdHigh
        {
            get => (ushort)numericAnalogue1High.Value;

            set => numericAnalogue1High.Value = value;
        }

        public ushort AccelerometerThreshold
        {
            get => (ushort)numericAccelerometer.Value;

            set => numericAccelerometer.Value = value;
        }

        protected virtual void OnSettingChanged(EventArgs e)
        {
            SettingChanged?.Invoke(this, e);
        }

        private void tableLayoutPanel_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            // Rows 7, 9 and 11 sit just above the nested panels placed in rows 8, 10 and 12, and
            // get a divider line. The outer columns are skipped so the line stops short of the
            // edges.
            if (e.Column != 0 && e.Column != tableLayoutPanel.ColumnCount - 1 && new[] { 7, 9, 11 }.Contains(e.Row))
            {
                e.Graphics.DrawLine(SystemPens.ControlDark, e.CellBounds.Left, e.CellBounds.Top + e.CellBounds.Height / 2, e.CellBounds.Right, e.CellBounds.Top + e.CellBounds.Height / 2);
            }
        }
    }
}
