/*
 * Exposes the input and output settings as properties that read and write the child controls
 * directly, so the controls themselves are the only stored state. The constructor wires every
 * control change to the SettingChanged event. Two handlers keep the checkboxes consistent: each
 * log box is enabled to match its monitor box, and the ignition monitor and the D5 monitor are
 * tied together. SetDeviceType can reduce the visible rows for one device type. The cell painter
 * draws divider lines between the sections of the outer table.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Valnenix.System;
using Valnenix.digiDevice;

namespace digiConnect
{
    public partial class ConfigureIO : UserControl
    {
        public ConfigureIO()
        {
            // This must run first, because the two helper calls below walk the Controls
            // collection, which stays empty until InitializeComponent has added the outer table.
            InitializeComponent();
            ObveRix.Utilities.FontHelper.UseStandardFont(Controls);
            // The lambda ignores the sender and the arguments it receives, and raises
            // SettingChanged with a new EventArgs.
            ObveRix.Utilities.SettingsDialogHelper.HandleControlChanged(Controls, (o, ea) => OnSettingChanged(new EventArgs()));
        }

        /// <summary>
        /// Raised through OnSettingChanged with this control as the sender, not the child control
        /// that changed.
        /// </summary>
        public event EventHandler SettingChanged;

        public bool MonitorDigital0
        {
            // Each setting property reads or writes Checked directly. Writing it fires
            // CheckedChanged, so setting a monitor property also updates the Enabled state of the
            // matching log box.
            get
            {
                return this.checkBoxD0Monitor.Checked;
            }
            set
            {
                this.checkBoxD0Monitor.Checked = value;
            }
        }

        public bool MonitorDigital1
        {
            get
            {
                return this.checkBoxD1Monitor.Checked;
            }
            set
            {
                this.checkBoxD1Monitor.Checked = value;
            }
        }

        public bool MonitorDigital2
        {
            get
            {
                return this.checkBoxD2Monitor.Checked;
            }
            set
            {
                this.checkBoxD2Monitor.Checked = value;
            }
        }

        public bool MonitorDigital3
        {
            get
            {
                return this.checkBoxD3Monitor.Checked;
            }
            set
            {
                this.checkBoxD3Monitor.Checked = value;
            }
        }

        public bool MonitorDigital4
        {
            get
            {
                return this.checkBoxD4Monitor.Checked;
            }
            set
            {
                this.checkBoxD4Monitor.Checked = value;
            }
        }

        public bool MonitorDigital5
        {
            get
            {
                return this.checkBoxD5Monitor.Checked;
            }
            set
            {
                // Setting this to false also clears MonitorIgnition through
                // checkBoxMonitor_CheckedChanged.
                this.checkBoxD5Monitor.Checked = value;
            }
        }

        public bool MonitorIgnition
        {
            get
            {
                return this.checkBoxIgnitionMonitor.Checked;
            }
            set
            {
                // Setting this to true also checks the D5 monitor box through
                // checkBoxIgnitionMonitor_CheckedChanged.
                this.checkBoxIgnitionMonitor.Checked = value;
            }
        }

        public bool LogDigital0
        {
            get
            {
                // A log value can be read and written while its checkbox is disabled, and setting
                // it does not turn monitoring on, so callers may see a log flag of true with the
                // monitor flag false.
                return this.checkBoxD0Log.Checked;
            }
            set
            {
                this.checkBoxD0Log.Checked = value;
            }
        }

        public bool LogDigital1
        {
            get
            {
                return this.checkBoxD1Log.Checked;
            }
            set
            {
                this.checkBoxD1Log.Checked = value;
            }
        }

        public bool LogDigital2
        {
            get
            {
                return this.checkBoxD2Log.Checked;
            }
            set
            {
                this.checkBoxD2Log.Checked = value;
            }
        }

        public bool LogDigital3
        {
            get
            {
                return this.checkBoxD3Log.Checked;
            }
            set
            {
                this.checkBoxD3Log.Checked = value;
            }
        }

        public bool LogDigital4
        {
            get
            {
                return this.checkBoxD4Log.Checked;
            }
            set
            {
                this.checkBoxD4Log.Checked = value;
            }
        }

        public bool LogDigital5
        {
            get
            {
                return this.checkBoxD5Log.Checked;
            }
            set
            {
                this.checkBoxD5Log.Checked = value;
            }
        }

        public bool MonitorAnalogue0
        {
            get
            {
                return this.checkBoxA0Monitor.Checked;
            }
            set
            {
                this.checkBoxA0Monitor.Checked = value;
            }
        }

        public bool MonitorAnalogue1
        {
            get
            {
                return this.checkBoxA1Monitor.Checked;
            }
            set
            {
                this.checkBoxA1Monitor.Checked = value;
            }
        }

        public bool MonitorSupply
        {
            get
            {
                return this.checkBoxSupplyMonitor.Checked;
            }
            set
            {
                this.checkBoxSupplyMonitor.Checked = value;
            }
        }

        public bool LogAnalogue0
        {
            get
            {
                return this.checkBoxA0Log.Checked;
            }
            set
            {
                this.checkBoxA0Log.Checked = value;
            }
        }

        public bool LogAnalogue1
        {
            get
            {
                return this.checkBoxA1Log.Checked;
            }
            set
            {
                this.checkBoxA1Log.Checked = value;
            }
        }

        public bool LogSupply
        {
            get
            {
                return this.checkBoxSupplyLog.Checked;
            }
            set
            {
                this.checkBoxSupplyLog.Checked = value;
            }
        }

        public UInt16 SampleFreqAnalogue0
        {
            get
            {
                // The designer limits the box to the range 1 to 65535, so the UInt16 cast always
                // fits. The setter throws ArgumentOutOfRangeException for 0, because NumericUpDown
                // rejects values below Minimum.
                return (UInt16)this.numericA0Freq.Value;
            }
            set
            {
                this.numericA0Freq.Value = value;
            }
        }

        public UInt16 SampleFreqAnalogue1
        {
            get
            {
                return (UInt16)this.numericA1Freq.Value;
            }
            set
            {
                this.numericA1Freq.Value = value;
            }
        }

        public UInt16 SampleSupplyVoltage
        {
            get
            {
                return (UInt16)this.numericSupplyFreq.Value;
            }
            set
            {
                this.numericSupplyFreq.Value = value;
            }
        }

        public Bit LevelOutput0
        {
            get
            {
                // The selected index is cast straight to Bit, so the order of the two combo items
                // must match the numeric values of Bit. With nothing selected the index is -1, and
                // the cast yields (Bit)-1.
                return (Bit)this.comboBoxO0Level.SelectedIndex;
            }
            set
            {
                // An enum value whose number is outside -1 to 1 makes SelectedIndex throw, because
                // the list holds only two items.
                this.comboBoxO0Level.SelectedIndex = Convert.ToInt32(value);
            }
        }

        public Bit LevelOutput1
        {
            get
            {
                return (Bit)this.comboBoxO1Level.SelectedIndex;
            }
            set
            {
                this.comboBoxO1Level.SelectedIndex = Convert.ToInt32(value);
            }
        }

        /// <summary>
        /// Only digidls changes the layout; any other type leaves it untouched, and nothing here
        /// restores a layout already reduced for digidls. Only the header labels, the ignition row
        /// (D5) and the supply-voltage row stay visible.
        /// </summary>
        public void SetDeviceType(DeviceTypes deviceType)
        {
            if (deviceType == DeviceTypes.digidls)
            {
                foreach (Control control in this.tableLayoutPanelInputs.Controls)
                {
                    if ((control == this.labelMonitor) ||
                        (control == this.labelLog) ||
                        (control == this.labelMonitor1) ||
                        (control == this.labelLog1) ||
                        (control == this.labelIgnition) ||
                        (control == this.checkBoxD5Monitor) ||
                        (control == this.checkBoxD5Log) ||
                        (control == this.labelSupplyVoltage) ||
                        (control == this.checkBoxSupplyMonitor) ||
                        (control == this.checkBoxSupplyLog))
                        control.Visible = true;
                    else
                        control.Visible = false;
                }

                // Moves the ignition row onto the supply row, using columns 0 to 2 while the
                // supply uses 4 to 6. For example, with the supply at row 3, the ignition label
                // and boxes move from row 6 to row 3.
                var pos = this.tableLayoutPanelInputs.GetCellPosition(this.labelSupplyVoltage);
                this.tableLayoutPanelInputs.SetCellPosition(this.labelIgnition, new TableLayoutPanelCellPosition(0, pos.Row));
                this.tableLayoutPanelInputs.SetCellPosition(this.checkBoxD5Monitor, new TableLayoutPanelCellPosition(1, pos.Row));
                this.tableLayoutPanelInputs.SetCellPosition(this.checkBoxD5Log, new TableLayoutPanelCellPosition(2, pos.Row));

                // The height is a fixed number rather than computed from the visible rows, so a
                // change to row sizes in the resources needs this value checked.
                this.tableLayoutPanelInputs.Height = 40;

                foreach (Control control in this.tableLayoutPanelFreq.Controls)
                {
                    if ((control == this.labelSupplyFreq) ||
                        (control == this.numericSupplyFreq) ||
                        (control == this.labelSupplyUnits))
                        control.Visible = true;
                    else
                        control.Visible = false;
                }

                this.tableLayoutPanelFreq.Height = 40;
            }
        }

        protected virtual void OnSettingChanged(EventArgs e)
        {
            // Copying the delegate first means a handler that unsubscribes between the null check
            // and the call cannot cause a null invocation.
            EventHandler h = SettingChanged;
            if (h != null)
                h(this, e);
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes only the designer's component container; the child controls are released by
            // base.Dispose.
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Shared by all nine monitor boxes. It recomputes every pair instead of only the sender,
        /// so the result does not depend on which box changed.
        /// </summary>
        private void checkBoxMonitor_CheckedChanged(object sender, EventArgs e)
        {
            checkBoxD0Log.Enabled = checkBoxD0Monitor.Checked;
            checkBoxD1Log.Enabled = checkBoxD1Monitor.Checked;
            checkBoxD2Log.Enabled = checkBoxD2Monitor.Checked;
            checkBoxD3Log.Enabled = checkBoxD3Monitor.Checked;
            checkBoxD4Log.Enabled = checkBoxD4Monitor.Checked;
            checkBoxD5Log.Enabled = checkBoxD5Monitor.Checked;
            // Clearing the ignition box fires its own handler, which acts only on a checked state,
            // so the two handlers cannot call each other in a loop.
            if (!checkBoxD5Monitor.Checked)
                checkBoxIgnitionMonitor.Checked = false;

            checkBoxA0Log.Enabled = checkBoxA0Monitor.Checked;
            checkBoxA1Log.Enabled = checkBoxA1Monitor.Checked;
            checkBoxSupplyLog.Enabled = checkBoxSupplyMonitor.Checked;
        }

        private void checkBoxIgnitionMonitor_CheckedChanged(object sender, EventArgs e)
        {
            // Checking D5 fires checkBoxMonitor_CheckedChanged, which enables the D5 log box and
            // leaves ignition checked because D5 is now checked. If D5 is already checked, no
            // event fires.
            if (checkBoxIgnitionMonitor.Checked)
                checkBoxD5Monitor.Checked = true;
        }

        private void tableLayoutPanel_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            // Rows 4, 7 and 11 hold no controls and sit between the filled sections, so the lines
            // act as section dividers.
            switch (e.Row)
            {
                case 4:
                case 7:
                case 11:
                    // Skips the first and last columns, so each line spans only the inner content
                    // columns. It is drawn at mid-height; for a cell with Top 100 and Height 10,
                    // the line is at y 105.
                    if ((e.Column > 0) && (e.Column < tableLayoutPanel.ColumnCount - 1))
                        e.Graphics.DrawLine(SystemPens.ControlDark, e.CellBounds.Left, e.CellBounds.Top + e.CellBounds.Height / 2, e.CellBounds.Right, e.CellBounds.Top + e.CellBounds.Height / 2);
                    break;
            }
        }
    }
}
