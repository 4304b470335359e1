/*
 * Presents FMS settings as a user control whose typed properties read and write its child controls
 * directly, with no separate stored copy. The constructor routes every child control's change
 * notification into one SettingChanged event. Callers pick the baud-rate list by which baud-rate
 * setter they use, and must then read back through the matching getter. The CellPaint handler
 * draws divider lines between the three grouped sub-panels.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using ObveRix.Utilities;

namespace digiConnect
{
    public partial class ConfigureFMS : UserControl
    {
        public ConfigureFMS()
        {
            InitializeComponent();
            FontHelper.UseStandardFont(this.Controls);
            // Every control change, whether from the user or from a property setter, raises
            // SettingChanged.
            SettingsDialogHelper.HandleControlChanged(this.Controls, (o, ea) =>
            {
                OnSettingChanged(new EventArgs());
            });
        }

        public event EventHandler SettingChanged;

        /// <summary>
        /// Rates are shown in thousands, so the getter multiplies by 1000. With no selection,
        /// SelectedItem is null, Convert gives 0, and the result is 0.
        /// </summary>
        public UInt32 BaudRateConstant
        {
            get
            {
                return Convert.ToUInt32(comboBaudRate.SelectedItem) * 1000;
            }
            set
            {
                // The designer's item list is replaced here, so this property and BaudRateEnum
                // must not be mixed on one instance.
                comboBaudRate.Items.Clear();
                comboBaudRate.Items.AddRange(new object[] { 125, 250, 500, 1000 });
                // IndexOf compares boxed ints, so the cast to int is needed. For example, 500000
                // gives 500 and index 2. A rate not in the list gives -1, which clears the
                // selection.
                comboBaudRate.SelectedIndex = comboBaudRate.Items.IndexOf((int)(value / 1000));
            }
        }

        /// <summary>
        /// Encodes the rate as a 1-based index into a two-entry list: 1 means 250 and 2 means 500.
        /// </summary>
        public byte BaudRateEnum
        {
            get
            {
                // With no selection, SelectedIndex is -1, so this returns 0.
                return (byte)(comboBaudRate.SelectedIndex + 1);
            }
            set
            {
                comboBaudRate.Items.Clear();
                comboBaudRate.Items.AddRange(new object[] { 250, 500 });
                // 0 clears the selection, and values above 2 throw ArgumentOutOfRangeException.
                comboBaudRate.SelectedIndex = value - 1;
            }
        }

        public bool CANTermination { get => checkBoxCANTermination.Checked; set => checkBoxCANTermination.Checked = value; }

        public bool InJourney
        {
            get
            {
                return checkBoxInJourney.Checked;
            }
            set
            {
                checkBoxInJourney.Checked = value;
            }
        }

        public bool OnChange
        {
            get
            {
                return checkBoxOnChange.Checked;
            }
            set
            {
                checkBoxOnChange.Checked = value;
            }
        }

        /// <summary>
        /// The spinner holds seconds in steps of 10, while the property holds tens.
        /// </summary>
        public byte InJourneyPollInterval
        {
            get
            {
                // Integer division truncates, so a typed 125 reads back as 12.
                return (byte)(this.numericSampleInJourney.Value / 10);
            }
            set
            {
                // Values above 30 exceed the spinner Maximum of 300 and throw.
                this.numericSampleInJourney.Value = value * 10;
            }
        }

        public UInt32 ShortIdleTime
        {
            get
            {
                return (UInt32)this.numericShortIdleTime.Value;
            }
            set
            {
                // NumericUpDown throws for values above Maximum, which is 15 here and for
                // LongIdleTime, and 125 for the engine load.
                this.numericShortIdleTime.Value = value;
            }
        }

        public UInt32 LongIdleTime
        {
            get
            {
                return (UInt32)this.numericLongIdleTime.Value;
            }
            set
            {
                this.numericLongIdleTime.Value = value;
            }
        }

        public Byte HighEngineLoadThreshold
        {
            get
            {
                return (byte)this.numericHighEngineLoad.Value;
            }
            set
            {
                this.numericHighEngineLoad.Value = value;
            }
        }

        public decimal HeavyBrakingThreshold
        {
            get
            {
                return this.numericHeavyBraking.Value;
            }
            set
            {
                // Allowed values run from 0 to 10, and the spin buttons step by 0.25.
                this.numericHeavyBraking.Value = value;
            }
        }

        public decimal HeavyAccelerationThreshold
        {
            get
            {
                return this.numericHeavyAcceleration.Value;
            }
            set
            {
                this.numericHeavyAcceleration.Value = value;
            }
        }

        public bool ShowCANTermination
        {
            get { return checkBoxCANTermination.Visible; }
            // The label is hidden together with the checkbox, so no orphan caption remains.
            set { checkBoxCANTermination.Visible = value; labelCANTermination.Visible= value; }
        }

        public bool ShowOnChange
        {
            get { return checkBoxOnChange.Visible; }
            set { checkBoxOnChange.Visible = value; }
        }

        #region Event Handling ///////////////

        protected virtual void OnSettingChanged(EventArgs e)
        {
            // Copying the delegate first keeps a handler that unsubscribes between the check and
            // the call from causing a null invocation.
            EventHandler changedEvent = SettingChanged;
            if (changedEvent != null)
            {
                changedEvent(this, e);
            }
        }

        #endregion

        private void tableLayoutPanel_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            // Rows 2 and 4 lie between the sub-panels in rows 1, 3 and 5. A line through the
            // middle of each cell, skipping the outer margin columns, draws the separators.
            if ((e.Row == 2) &&
                (e.Column != 0) &&
                (e.Column != tableLayoutPanel.ColumnCount - 1))
            {
                e.Graphics.DrawLine(SystemPens.ControlDark,
                     e.CellBounds.Left, e.CellBounds.Top + e.CellBounds.Height / 2,
                     e.CellBounds.Right, e.CellBounds.Top + e.CellBounds.Height / 2);
            }
            else if ((e.Row == 4) &&
                     (e.Column != 0) &&
                     (e.Column != tableLayoutPanel.ColumnCount - 1))
            {
                e.Graphics.DrawLine(SystemPens.ControlDark,
 e.CellBounds.Left, e.CellBounds.Top + e.CellBounds.Height / 2,
 e.CellBounds.Right, e.CellBounds.Top + e.CellBounds.Height / 2);
            }
        }
    }
}
