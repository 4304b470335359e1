/*
 * Lets the user configure a special vehicle unit download and converts those choices to and from a
 * five-byte option array. Four chained TREP check boxes each unlock a hexadecimal value box and
 * the next box in the chain. A TREP02 box unlocks a group of radio buttons that pick how
 * activities are selected: a number of days, a date range, or one of several fixed modes. Changes
 * to child controls are routed through setting_Changed, which raises SettingChanged and keeps the
 * dependent controls' Enabled state in step. The Allow* flags are stored in fields so the radio
 * buttons can be enabled again each time TREP02 is toggled.
 */
using System;
using System.Windows.Forms;
using Valnenix.digiDevice;
using Valnenix.System;
using digiConnect.Properties;
using ObveRix.Utilities;

namespace digiConnect
{
    public partial class VehicleUnitSpecialDownload : UserControl
    {
        /// <summary>
        /// Backing values for the Allow* properties. setting_Changed reads them again whenever
        /// checkBoxTREP02 changes, so a radio button is enabled only while its mode is allowed and
        /// TREP02 is checked.
        /// </summary>
        private bool allowSinceLastDownload;
        private bool allowVULastDownload;
        private bool allowVUDownloadDateRange;
        private bool showTREP02;
        private AutoGrowLabel labelTitle;
        private System.Windows.Forms.CheckBox checkBoxTREP2;
        private System.Windows.Forms.CheckBox checkBoxTREP01;
        private System.Windows.Forms.CheckBox checkBoxTREP3;
        private System.Windows.Forms.CheckBox checkBoxTREP4;
        private System.Windows.Forms.CheckBox checkBoxTREP5;
        private System.Windows.Forms.CheckBox checkBoxTREP02;
        private System.Windows.Forms.Button buttonEdit;
        private System.Windows.Forms.NumericUpDown numericTREP2;
        private System.Windows.Forms.NumericUpDown numericTREP3;
        private System.Windows.Forms.NumericUpDown numericTREP4;
        private System.Windows.Forms.NumericUpDown numericTREP5;
        private System.Windows.Forms.RadioButton radioActivitiesSince;
        private System.Windows.Forms.RadioButton radioActivitiesVULast;
        private System.Windows.Forms.RadioButton radioActivitiesRange;
        private System.Windows.Forms.RadioButton radioActivitiesLast;
        private System.Windows.Forms.RadioButton radioActivitiesAll;
        private System.Windows.Forms.CheckBox checkBoxSpecial;
        private System.Windows.Forms.DateTimePicker datePickerDownloadRangeStart;
        private System.Windows.Forms.DateTimePicker datePickerDownloadRangeEnd;
        private System.Windows.Forms.NumericUpDown numericDaysActivities;
        private System.Windows.Forms.Label labelTREP02;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelActivities;

        /// <summary>
        /// SettingChanged fires on every change routed through setting_Changed. ClearHistory and
        /// ShowDownloadDates come from the edit button, depending on its caption. DateRangeChanged
        /// comes from either date picker.
        /// </summary>
        public event EventHandler SettingChanged;
        public event EventHandler ClearHistory;
        public event EventHandler ShowDownloadDates;
        public event EventHandler DateRangeChanged;

        /// <summary>
        /// Reads and writes the title label, not the control's own Text.
        /// </summary>
        public string Text
        {
            get => labelTitle.Text;
            set => labelTitle.Text = value;
        }

        public bool AllowSinceLastDownload
        {
            get => allowSinceLastDownload;
            set
            {
                allowSinceLastDownload = value;
                // A mode that is allowed still stays disabled while TREP02 is unchecked.
                radioActivitiesSince.Enabled = value && checkBoxTREP02.Checked;
                // The edit button is shown only when since-last-download is allowed.
                buttonEdit.Visible = allowSinceLastDownload;
            }
        }

        public bool AllowVULastDownload
        {
            get => allowVULastDownload;
            set
            {
                allowVULastDownload = value;
                radioActivitiesVULast.Enabled = value && checkBoxTREP02.Checked;
                // Setting this to false leaves the caption unchanged, and buttonEdit_Click picks
                // its event by comparing against this caption.
                if (value)
                {
                    buttonEdit.Text = Resources.DownloadDatesEdit;
                }
            }
        }

        public bool AllowVUDownloadDateRange
        {
            get => allowVUDownloadDateRange;
            set
            {
                allowVUDownloadDateRange = value;
                radioActivitiesRange.Enabled = value && checkBoxTREP02.Checked;
            }
        }

        public TimeReal DateRangeStart
        {
            // The constructor limits both pickers to the TimeReal span, so these casts convert
            // dates inside that span.
            get => (TimeReal)datePickerDownloadRangeStart.Value;
            set => datePickerDownloadRangeStart.Value = (DateTime)value;
        }

        public TimeReal DateRangeEnd
        {
            get => (TimeReal)datePickerDownloadRangeEnd.Value;
            set => datePickerDownloadRangeEnd.Value = (DateTime)value;
        }

        public bool EnableSpecial
        {
            get => checkBoxSpecial.Checked;
            set => checkBoxSpecial.Checked = value;
        }

        public bool ShowTREP02
        {
            get => showTREP02;
            set
            {
                showTREP02 = value;
                checkBoxTREP02.Visible = value;
                labelTREP02.Visible = value;
                // When hidden, the TREPs getter leaves byte 4 at zero, but the TREPs setter still
                // applies byte 4.
                tableLayoutPanelActivities.Visible = value;
            }
        }
        
        /// <summary>
        /// Encodes the activities choice as a single enum value. The named modes each have their
        /// own value, and any other non-None value is a day count for "last N days".
        /// </summary>
        private VUDownloadOptions.TREP02 TREP02
        {
            get
            {
                // With TREP02 unchecked, the radio state is ignored and the result is None.
                if (!checkBoxTREP02.Checked)
                {
                    return VUDownloadOptions.TREP02.None;
                }

                if (radioActivitiesSince.Checked)
                {
                    return VUDownloadOptions.TREP02.TREP02_ACTIVITIES_SINCE_LAST_DOWNLOAD;
                }

                if (radioActivitiesVULast.Checked)
                {
                    return VUDownloadOptions.TREP02.TREP02_ACTIVITIES_VU_LAST_DOWNLOAD;
                }

                if (radioActivitiesRange.Checked)
                {
                    return VUDownloadOptions.TREP02.TREP02_ACTIVITIES_DOWNLOAD_DATE_RANGE;
                }

                if (radioActivitiesAll.Checked)
                {
                    return VUDownloadOptions.TREP02.TREP02_ALL_ACTIVITIES_AFTER;
                }

                // Reached when no other radio button is checked, normally "last N days". For
                // example, 90 days gives (TREP02)90.
                return (VUDownloadOptions.TREP02)numericDaysActivities.Value;
            }

            set
            {
                // Applied first, and then the switch selects the matching radio button.
                checkBoxTREP02.Checked = value != VUDownloadOptions.TREP02.None;
                switch (value)
                {
                    case VUDownloadOptions.TREP02.TREP02_ACTIVITIES_SINCE_LAST_DOWNLOAD:
                        radioActivitiesSince.Checked = true;
                        break;
                    case VUDownloadOptions.TREP02.TREP02_ACTIVITIES_VU_LAST_DOWNLOAD:
                        radioActivitiesVULast.Checked = true;
                        break;
                    case VUDownloadOptions.TREP02.TREP02_ACTIVITIES_DOWNLOAD_DATE_RANGE:
                        radioActivitiesRange.Checked = true;
                        break;
                    case VUDownloadOptions.TREP02.TREP02_ALL_ACTIVITIES_AFTER:
                        radioActivitiesAll.Checked = true;
                        break;
                    default:
                        if (value != VUDownloadOptions.TREP02.None)
                        {
                            radioActivitiesLast.Checked = true;
                            // NumericUpDown throws ArgumentOutOfRangeException for values outside
                            // 1 to 250, so a day count above 250 fails here.
                            numericDaysActivities.Value = (int)value;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Byte layout: indexes 0 to 3 hold TREP2 to TREP5, and index 4 holds the TREP02 encoding.
        /// A zero byte means the box is unchecked.
        /// </summary>
        public byte[] TREPs
        {
            get
            {
                byte[] trep = new byte[5];

                // Unchecked boxes give 0 whatever their numeric shows. Checked boxes give a value
                // from 3 to 255, because of the designer limits.
                trep[0] = (byte)(checkBoxTREP2.Checked ? numericTREP2.Value : 0);
                trep[1] = (byte)(checkBoxTREP3.Checked ? numericTREP3.Value : 0);
                trep[2] = (byte)(checkBoxTREP4.Checked ? numericTREP4.Value : 0);
                trep[3] = (byte)(checkBoxTREP5.Checked ? numericTREP5.Value : 0);

                if (showTREP02)
                {
                    // The enum is truncated to a byte.
                    trep[4] = (byte)TREP02;
                }

                return trep;
                
            }
            set
            {
                // The setter reads all five indexes, so it needs an array of at least five bytes.
                checkBoxTREP2.Checked = value[0] != 0;
                // A zero byte still leaves the numeric at the minimum of 3, because Value cannot
                // go below Minimum. For example, 0 unchecks the box and shows 3, and 0x10 checks
                // it and shows 10 in hexadecimal.
                numericTREP2.Value = Math.Max(value[0], numericTREP2.Minimum);

                checkBoxTREP3.Checked = value[1] != 0;
                numericTREP3.Value = Math.Max(value[1], numericTREP2.Minimum);

                checkBoxTREP4.Checked = value[2] != 0;
                numericTREP4.Value = Math.Max(value[2], numericTREP2.Minimum);

                checkBoxTREP5.Checked = value[3] != 0;
                numericTREP5.Value = Math.Max(value[3], numericTREP2.Minimum);

                // The fifth byte is applied even when ShowTREP02 is false.
                TREP02 = (VUDownloadOptions.TREP02)value[4];
            }
        }

        public VehicleUnitSpecialDownload()
        {
            InitializeComponent();
            
            // Restricts both pickers to the span TimeReal can represent, so the DateRange
            // properties convert in both directions.
            datePickerDownloadRangeStart.MinDate = (DateTime)TimeReal.MinValue;
            datePickerDownloadRangeStart.MaxDate = (DateTime)TimeReal.MaxValue;
            datePickerDownloadRangeEnd.MinDate = (DateTime)TimeReal.MinValue;
            datePickerDownloadRangeEnd.MaxDate = (DateTime)TimeReal.MaxValue;

            FontHelper.UseStandardFont(Controls);
            // Changes that the helper reports for the child controls are all forwarded to
            // setting_Changed, which raises SettingChanged and updates the enabled states.
            SettingsDialogHelper.HandleControlChanged(Controls,
                (o, ea) =>
                {
                    setting_Changed(o, ea);
                });
        }

        protected virtual void OnSettingChanged(EventArgs e)
        {
            // Each On* method copies the event to a local and invokes it only if handlers are
            // attached, with this control as the sender.
            EventHandler handler = SettingChanged;
            handler?.Invoke(this, e);
        }

        protected virtual void OnClearHistory(EventArgs e)
        {
            EventHandler handler = ClearHistory;
            handler?.Invoke(this, e);
        }

        protected virtual void OnShowDownloadDates(EventArgs e)
        {
            EventHandler handler = ShowDownloadDates;
            handler?.Invoke(this, e);
        }

        protected virtual void OnDateRangeChanged(EventArgs e)
        {
            EventHandler handler = DateRangeChanged;
            handler?.Invoke(this, e);
        }

        private void checkBoxSpecial_CheckedChanged(object sender, EventArgs e)
        {
            // Checking only enables the first link of each chain. TREP3 to TREP5 are enabled
            // later, as TREP2 is checked and the cascade continues.
            if (checkBoxSpecial.Checked)
            {
                checkBoxTREP02.Enabled = true;
                checkBoxTREP2.Enabled = true;
                numericTREP2.Enabled = true;
            }
            else
            {
                checkBoxTREP02.Checked = false;
                checkBoxTREP02.Enabled = false;
                checkBoxTREP2.Checked = false;
                checkBoxTREP2.Enabled = false;
                // If TREP2 was already unchecked, setting Checked to false raises no
                // CheckedChanged, so the handler is called with the control as sender to run the
                // cascade anyway.
                checkBoxTREP_CheckedChanged(checkBoxTREP2, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Walks the chain from TREP2 to TREP5. A checked box enables its numeric and the next box.
        /// An unchecked box disables its numeric, then unchecks and disables the next box. Each
        /// branch calls this method again for the next box, so unchecking TREP2 clears TREP3, TREP4
        /// and TREP5 in turn and disables all four numerics.
        /// </summary>
        private void checkBoxTREP_CheckedChanged(object sender, EventArgs e) //NOSONAR
        {
            if (sender == checkBoxTREP2)
            {
                if (checkBoxTREP2.Checked)
                {
                    numericTREP2.Enabled = true;
                    checkBoxTREP3.Enabled = true;
                }
                else
                {
                    numericTREP2.Enabled = false;
                    checkBoxTREP3.Checked = false;
                    checkBoxTREP3.Enabled = false;
                }
                // Called explicitly, because Checked=false raises no event when TREP3 was already
                // unchecked, and the later links must still be updated.
                checkBoxTREP_CheckedChanged(checkBoxTREP3, EventArgs.Empty);
            }
            else if (sender == checkBoxTREP3)
            {
                if (checkBoxTREP3.Checked)
                {
                    numericTREP3.Enabled = true;
                    checkBoxTREP4.Enabled = true;
                }
                else
                {
                    numericTREP3.Enabled = false;
                    checkBoxTREP4.Checked = false;
                    checkBoxTREP4.Enabled = false;
                }
                checkBoxTREP_CheckedChanged(checkBoxTREP4, EventArgs.Empty);
            }
            else if (sender == checkBoxTREP4)
            {
                if (checkBoxTREP4.Checked)
                {
                    numericTREP4.Enabled = true;
                    checkBoxTREP5.Enabled = true;
                }
                else
                {
                    numericTREP4.Enabled = false;
                    checkBoxTREP5.Checked = false;
                    checkBoxTREP5.Enabled = false;
                }
                checkBoxTREP_CheckedChanged(checkBoxTREP5, EventArgs.Empty);
            }
            else if (sender == checkBoxTREP5)
            {
                // End of the chain: there is no next box to enable or clear.
                numericTREP5.Enabled = checkBoxTREP5.Checked;
            }
        }

        private void datePickerDownloadRange_ValueChanged(object sender, EventArgs e)
        {
            // Raised for a change to either end of the range. The two dates are not checked
            // against each other here.
            OnDateRangeChanged(new EventArgs());
        }

        private void setting_Changed(object sender, EventArgs e) //NOSONAR
        {
            // Raised before the enabled states below are updated, so handlers see the controls as
            // they were before this change is applied.
            OnSettingChanged(new EventArgs());

            if (sender == checkBoxTREP02)
            {
                // Newly checking TREP02 preselects since-last-download if it is allowed, and
                // otherwise last N days. Unchecking clears every radio button, so the TREP02
                // getter returns None.
                if (checkBoxTREP02.Checked)
                {
                    radioActivitiesSince.Checked = allowSinceLastDownload;
                    radioActivitiesLast.Checked = !allowSinceLastDownload;
                }
                else
                {
                    radioActivitiesSince.Checked = false;
                    radioActivitiesVULast.Checked = false;
                    radioActivitiesRange.Checked = false;
                    radioActivitiesLast.Checked = false;
                    radioActivitiesAll.Checked = false;
                }
                // The enable rules repeat those in the Allow* setters, so both paths give the same
                // result.
                radioActivitiesSince.Enabled = allowSinceLastDownload && checkBoxTREP02.Checked;
                radioActivitiesVULast.Enabled = allowVULastDownload && checkBoxTREP02.Checked;
                radioActivitiesRange.Enabled = allowVUDownloadDateRange && checkBoxTREP02.Checked;
                radioActivitiesLast.Enabled = checkBoxTREP02.Checked;
                radioActivitiesAll.Enabled = checkBoxTREP02.Checked;
            }
            // Runs for every sender, so choosing a radio button enables only the inputs that
            // belong to it: the day count or the two date pickers.
            numericDaysActivities.Enabled = radioActivitiesLast.Checked;
            datePickerDownloadRangeStart.Enabled = radioActivitiesRange.Checked;
            datePickerDownloadRangeEnd.Enabled = radioActivitiesRange.Checked;
        }

        private void buttonEdit_Click(object sender, EventArgs e)
        {
            // The caption set by AllowVULastDownload selects ShowDownloadDates, and any other
            // caption raises ClearHistory.
            if (buttonEdit.Text == Resources.DownloadDatesEdit)
            {
                OnShowDownloadDates(new EventArgs());
            }
            else
            {
                OnClearHistory(new EventArgs());
            }
        }
    }
}
