/*
 * Maps a set of checkboxes, a radio group, a day counter and two date pickers to properties a host
 * reads and writes, and reports user edits through four events. The activities checkbox gates the
 * whole radio group: the TREP02 property folds the checkbox, the selected radio and the day count
 * into one enum value. Three Allow flags decide which radios may be enabled, and
 * AllowVULastDownload also changes the edit button's caption, which decides which event a click
 * raises. setting_Changed keeps the enabled states consistent after each reported change, and
 * AutoGrowLabel resizes the title to fit its wrapped text.
 */
using System;
using Valnenix.System;
using Valnenix.digiDevice;
using ObveRix.Utilities;

namespace digiConnect
{
    public partial class VehicleUnitDownload : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Kept separately from the radios' Enabled state so they can be re-applied each time the
        /// activities checkbox is toggled.
        /// </summary>
        private bool allowSinceLastDownload = false;
        private bool allowVULastDownload = false;
        private bool allowVUDownloadDateRange = false;

        public event System.EventHandler SettingChanged;
        public event System.EventHandler ClearHistory;
        public event System.EventHandler ShowDownloadDates;
        public event System.EventHandler DateRangeChanged;

        /// <summary>
        /// Hides UserControl.Text so the host's caption goes to the word-wrapping title label
        /// instead of the control itself.
        /// </summary>
        public new string Text
        {
            get { return this.labelTitle.Text; }
            set { this.labelTitle.Text = value; }
        }

        public bool AllowSinceLastDownload
        {
            get { return this.allowSinceLastDownload; }
            set
            {
                this.allowSinceLastDownload = value;
                this.radioActivitiesSince.Enabled = value && this.checkBoxTREP02.Checked;
                // The edit button is shown or hidden only by this flag, even when
                // AllowVULastDownload changes its caption.
                this.buttonEdit.Visible = this.allowSinceLastDownload;
            }
        }

        public bool AllowVULastDownload
        {
            get { return this.allowVULastDownload; }
            set
            {
                this.allowVULastDownload = value;
                this.radioActivitiesVULast.Enabled = value && this.checkBoxTREP02.Checked;
                if (value)
                {
                    // buttonEdit_Click compares the caption with this resource, so this switches
                    // the button from raising ClearHistory to raising ShowDownloadDates.
                    this.buttonEdit.Text = digiConnect.Properties.Resources.DownloadDatesEdit;
                }
            }
        }

        public bool AllowVUDownloadDateRange
        {
            get { return this.allowVUDownloadDateRange; }
            set
            {
                this.allowVUDownloadDateRange = value;
                this.radioActivitiesRange.Enabled = value && this.checkBoxTREP02.Checked;
            }
        }

        public TimeReal DateRangeStart
        {
            // The pickers are bounded to TimeReal's range in the constructor, so the value read
            // here stays within that range.
            get { return (TimeReal)this.datePickerDownloadRangeStart.Value; }
            set { this.datePickerDownloadRangeStart.Value = (DateTime)value; }
        }

        public TimeReal DateRangeEnd
        {
            get { return (TimeReal)this.datePickerDownloadRangeEnd.Value; }
            set { this.datePickerDownloadRangeEnd.Value = (DateTime)value; }
        }

        public VUDownloadOptions.TREP02 TREP02
        {
            get
            {
                // The checkbox is tested first, so a stale radio selection is ignored while
                // activities are off; with no special radio checked, the day count itself becomes
                // the result, e.g. 90 days returns the enum value 90.
                if (!this.checkBoxTREP02.Checked)
                    return VUDownloadOptions.TREP02.None;
                else if (this.radioActivitiesSince.Checked)
                    return VUDownloadOptions.TREP02.Since;
                else if (this.radioActivitiesVULast.Checked)
                    return VUDownloadOptions.TREP02.VULast;
                else if (this.radioActivitiesRange.Checked)
                    return VUDownloadOptions.TREP02.Range;
                else if (this.radioActivitiesAll.Checked)
                    return VUDownloadOptions.TREP02.All;
                else
                    return (VUDownloadOptions.TREP02)(int)this.numericDaysActivities.Value;
            }
            set
            {
                // The checkbox is set before the radio, so if this change reaches setting_Changed,
                // its default radio choice is then overridden by the explicit one below.
                this.checkBoxTREP02.Checked = value != VUDownloadOptions.TREP02.None;
                if (value == VUDownloadOptions.TREP02.Since)
                    this.radioActivitiesSince.Checked = true;
                else if (value == VUDownloadOptions.TREP02.VULast)
                    this.radioActivitiesVULast.Checked = true;
                else if (value == VUDownloadOptions.TREP02.Range)
                    this.radioActivitiesRange.Checked = true;
                else if (value == VUDownloadOptions.TREP02.All)
                    this.radioActivitiesAll.Checked = true;
                else if (value != VUDownloadOptions.TREP02.None)
                {
                    this.radioActivitiesLast.Checked = true;
                    // Any other value is taken as a day count; NumericUpDown throws
                    // ArgumentOutOfRangeException unless it lies between 1 and 250.
                    this.numericDaysActivities.Value = (int)value;
                }
            }
        }

        public bool TREP03
        {
            get { return this.checkBoxTREP03.Checked; }
            set { this.checkBoxTREP03.Checked = value; }
        }

        public bool TREP04
        {
            get { return this.checkBoxTREP04.Checked; }
            set { this.checkBoxTREP04.Checked = value; }
        }

        public bool TREP05
        {
            get { return this.checkBoxTREP05.Checked; }
            set { this.checkBoxTREP05.Checked = value; }
        }

        public bool TREP06
        {
            get { return this.checkBoxTREP06.Checked; }
            set { this.checkBoxTREP06.Checked = value; }
        }

        public bool VDOAdditional
        {
            get { return this.checkBoxVDOAdditional.Checked; }
            set { this.checkBoxVDOAdditional.Checked = value; }
        }

        public bool ShowTREP06
        {
            // Visible reads false while any parent is hidden, so this may differ from the last
            // value set.
            get { return this.checkBoxTREP06.Visible; }
            set
            {
                this.checkBoxTREP06.Visible = value;
                this.labelTREP06.Visible = value;
            }
        }

        public bool ShowVDOAdditional
        {
            get { return this.checkBoxVDOAdditional.Visible; }
            set
            {
                this.checkBoxVDOAdditional.Visible = value;
                this.labelVDOAdditional.Visible = value;
            }
        }

        protected virtual void OnSettingChanged(EventArgs e)
        {
            if (this.SettingChanged != null)
                this.SettingChanged(this, e);
        }

        protected virtual void OnClearHistory(EventArgs e)
        {
            if (this.ClearHistory != null)
                this.ClearHistory(this, e);
        }

        protected virtual void OnShowDownloadDates(EventArgs e)
        {
            if (this.ShowDownloadDates != null)
                this.ShowDownloadDates(this, e);
        }

        protected virtual void OnDateRangeChanged(EventArgs e)
        {
            if (this.DateRangeChanged != null)
                this.DateRangeChanged(this, e);
        }


        public VehicleUnitDownload()
        {
            this.InitializeComponent();
            // Restricting the pickers keeps the casts in DateRangeStart and DateRangeEnd in range;
            // assigning a date outside these bounds throws.
            this.datePickerDownloadRangeStart.MinDate = (DateTime)TimeReal.MinValue;
            this.datePickerDownloadRangeStart.MaxDate = (DateTime)TimeReal.MaxValue;
            this.datePickerDownloadRangeEnd.MinDate = (DateTime)TimeReal.MinValue;
            this.datePickerDownloadRangeEnd.MaxDate = (DateTime)TimeReal.MaxValue;

            FontHelper.UseStandardFont(this.Controls);
            // Routes the children's change notifications into setting_Changed, which raises
            // SettingChanged and updates the enabled states.
            SettingsDialogHelper.HandleControlChanged(this.Controls, (sender, args) => setting_Changed(sender, args));
        }

        private void datePickerDownloadRange_ValueChanged(object sender, System.EventArgs e)
        {
            // Both date pickers share this handler, so a change to either end raises
            // DateRangeChanged once.
            this.OnDateRangeChanged(new EventArgs());
        }

        private void setting_Changed(object sender, System.EventArgs e)
        {
            // Raised before the enabled states below are adjusted, so handlers still see the
            // selection as the user left it.
            this.OnSettingChanged(new EventArgs());

            if (sender == this.checkBoxTREP02)
            {
                if (this.checkBoxTREP02.Checked)
                {
                    // Turning activities on picks a default: the since-last-download radio when it
                    // is allowed, otherwise the day-count radio, which enables the day counter
                    // further down.
                    this.radioActivitiesSince.Checked = this.allowSinceLastDownload;
                    this.radioActivitiesLast.Checked = !this.allowSinceLastDownload;
                }
                else
                {
                    // Turning activities off clears every radio, so the day counter and date
                    // pickers are disabled below and the TREP02 getter returns None.
                    this.radioActivitiesSince.Checked = false;
                    this.radioActivitiesVULast.Checked = false;
                    this.radioActivitiesRange.Checked = false;
                    this.radioActivitiesLast.Checked = false;
                    this.radioActivitiesAll.Checked = false;
                }

                this.radioActivitiesSince.Enabled = this.allowSinceLastDownload && this.checkBoxTREP02.Checked;
                this.radioActivitiesVULast.Enabled = this.allowVULastDownload && this.checkBoxTREP02.Checked;
                this.radioActivitiesRange.Enabled = this.allowVUDownloadDateRange && this.checkBoxTREP02.Checked;
                this.radioActivitiesLast.Enabled = this.checkBoxTREP02.Checked;
                this.radioActivitiesAll.Enabled = this.checkBoxTREP02.Checked;
            }

            // Runs for every reported change, so the day counter and date pickers are enabled only
            // while their own radio is selected.
            this.numericDaysActivities.Enabled = this.radioActivitiesLast.Checked;
            this.datePickerDownloadRangeStart.Enabled = this.radioActivitiesRange.Checked;
            this.datePickerDownloadRangeEnd.Enabled = this.radioActivitiesRange.Checked;
        }

        private void buttonEdit_Click(object sender, EventArgs e)
        {
            // The caption decides the action: the download-dates text set by AllowVULastDownload
            // shows the dates, any other caption clears the history.
            if (this.buttonEdit.Text == digiConnect.Properties.Resources.DownloadDatesEdit)
                this.OnShowDownloadDates(new EventArgs());
            else
                this.OnClearHistory(new EventArgs());
        }
    }


    // A label that gives itself height, based on the width and contents.
    internal class AutoGrowLabel : System.Windows.Forms.Label
    {
        /// <summary>
        /// Guards against re-entry, because setting Height raises OnSizeChanged, which calls
        /// resizeLabel again.
        /// </summary>
        private bool growing;
        public AutoGrowLabel()
        {
            // Turned off so the label's Height can be set by resizeLabel rather than by the
            // built-in auto-sizing.
            this.AutoSize = false;
        }
        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            resizeLabel();
        }
        protected override void OnFontChanged(System.EventArgs e)
        {
            base.OnFontChanged(e);
            resizeLabel();
        }
        protected override void OnSizeChanged(System.EventArgs e)
        {
            base.OnSizeChanged(e);
            resizeLabel();
        }

        private void resizeLabel()
        {
            if (growing) return;
            try
            {
                growing = true;
                // The width is fixed and the height left unbounded, so the measured height is what
                // the wrapped text needs at the current width.
                System.Drawing.Size sz = new System.Drawing.Size(this.Width, Int32.MaxValue);
                sz = System.Windows.Forms.TextRenderer.MeasureText(this.Text, this.Font, sz, System.Windows.Forms.TextFormatFlags.WordBreak);
                this.Height = sz.Height;
            }
            finally
            {
                // Reset in finally so the label can still resize later if measuring or setting
                // Height throws.
                growing = false;
            }
        }
    }

}
