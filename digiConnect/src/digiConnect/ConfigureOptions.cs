/*
 * A device options page whose properties read and write its controls directly, so values live only
 * in the controls and nothing is cached. The constructor fills the time zone and naming lists,
 * then wires every control so any edit raises SettingChanged. The clock button instead raises
 * SynchroniseClock, carrying whether the local time offset box is ticked. The Show properties only
 * toggle visibility and leave values as set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ObveRix.Utilities;
using Valnenix.digiDevice;

namespace digiConnect
{
    /// <summary>
    /// The general options page of a device: language, time zone, clock, power save, download
    /// speed, mass storage, file naming, analysis, printer and modem. Each Show property hides or
    /// shows its rows.
    /// </summary>
    public partial class ConfigureOptions : UserControl
    {
        public ConfigureOptions()
        {
            InitializeComponent();

            // The time zone is counted in half hours and held in a byte as a signed value, so
            // UTC-01:00 is -2, stored as 254. The offsets run from -12:00 to +14:00.
            BindingList<KeyValuePair<byte, string>> offsets = new BindingList<KeyValuePair<byte, string>>();
            // -24 to 28 gives 53 entries, from -12:00 to +14:00. For -3 the span is -90 minutes,
            // shown as "UTC-01:30" with key (byte)(sbyte)-3 = 253. The sign is added by hand
            // because the hh\:mm custom format drops it.
            for (int halfHours = -24; halfHours <= 28; halfHours++)
            {
                TimeSpan value = TimeSpan.FromMinutes(halfHours * 30);
                offsets.Add(new KeyValuePair<byte, string>((byte)(sbyte)halfHours, string.Format("UTC{0}{1:hh\\:mm}", value < TimeSpan.Zero ? "-" : "+", value)));
            }
            // ValueMember is Key, so SelectedValue and the TimeZone property work with the raw
            // byte and never the label.
            comboBoxTimeZone.DataSource = offsets;
            comboBoxTimeZone.ValueMember = "Key";
            comboBoxTimeZone.DisplayMember = "Value";

            comboBoxNamingConvention.DataSource = Enum.GetValues(typeof(NamingConvention));

            FontHelper.UseStandardFont(Controls);
            // Power save is wired separately on the next line. Both forward changes as a fresh
            // EventArgs, so listeners never see the control as sender.
            SettingsDialogHelper.HandleControlChanged(Controls, (o, ea) => OnSettingChanged(new EventArgs()));
            numericPowerSave.ValueChanged += (o, ea) => OnSettingChanged(new EventArgs());
        }

        public event EventHandler SettingChanged;
        public event SynchroniseClockEventHandler SynchroniseClock;

        /// <summary>
        /// Setters only. Each hides the label together with its input, so ShowClock also hides the
        /// local time offset box.
        /// </summary>
        public bool ShowLanguage { set { labelLanguage.Visible = comboBoxLanguage.Visible = value; } }
        public bool ShowTimeZone { set { labelTimeZone.Visible = comboBoxTimeZone.Visible = value; } }
        public bool ShowClock { set { labelClock.Visible = buttonSynchroniseClock.Visible = checkBoxLocalTimeOffset.Visible = value; } }
        public bool ShowPowerSave { set { labelPowerSave.Visible = numericPowerSave.Visible = value; } }
        public bool ShowDownloadSpeed { set { checkBoxDownloadSpeedStandard.Visible = value; } }
        public bool ShowMassStorageDevice { set { checkBoxMassStorageDevice.Visible = checkBoxMassStorageShowUnarchived.Visible = value; } }
        public bool ShowAnalysis { set { checkBoxAnalysis.Visible = value; } }
        public bool ShowPrinter { set { checkBoxPrinter.Visible = value; } }
        public bool ShowGPRSModem { set { checkBoxGPRS.Visible = value; } }

        /// <summary>
        /// The device's language names, in the order of their numbers.
        /// </summary>
        public string[] Languages
        {
            get { return (string[])comboBoxLanguage.DataSource; }
            set { comboBoxLanguage.DataSource = value; }
        }

        /// <summary>
        /// The number of the selected language; a number outside the list selects nothing.
        /// </summary>
        public byte SelectedLanguage
        {
            // SelectedIndex is -1 when nothing is selected, which reads back as 0. So no selection
            // cannot be told apart from the first language.
            get { return (byte)Math.Max(comboBoxLanguage.SelectedIndex, 0); }
            // With 3 languages, a value of 5 leaves the list with no selection instead of
            // throwing.
            set { comboBoxLanguage.SelectedIndex = value < comboBoxLanguage.Items.Count ? value : -1; }
        }

        public byte TimeZone
        {
            // No selection reads as 0, which is UTC+00:00. The unboxing cast works because the
            // list keys are bytes.
            get { return comboBoxTimeZone.SelectedValue == null ? (byte)0 : (byte)comboBoxTimeZone.SelectedValue; }
            set { comboBoxTimeZone.SelectedValue = value; }
        }

        /// <summary>
        /// Minutes without use before the device powers down; 0 is off.
        /// </summary>
        public byte PowerSave
        {
            // The designer caps the control at 255 and it starts at 0, so the value always fits a
            // byte.
            get { return (byte)numericPowerSave.Value; }
            set { numericPowerSave.Value = value; }
        }

        public bool DownloadSpeedStandard
        {
            get { return checkBoxDownloadSpeedStandard.Checked; }
            set { checkBoxDownloadSpeedStandard.Checked = value; }
        }

        public bool MassStorageDeviceOn
        {
            get { return checkBoxMassStorageDevice.Checked; }
            set { checkBoxMassStorageDevice.Checked = value; }
        }

        public bool MassStorageShowUnarchived
        {
            get { return checkBoxMassStorageShowUnarchived.Checked; }
            set { checkBoxMassStorageShowUnarchived.Checked = value; }
        }

        public NamingConvention NamingConvention
        {
            // The list holds the enum values themselves, so SelectedItem unboxes straight to
            // NamingConvention.
            get { return (NamingConvention)comboBoxNamingConvention.SelectedItem; }
            set { comboBoxNamingConvention.SelectedItem = value; }
        }

        public bool EnableAnalysis
        {
            get { return checkBoxAnalysis.Checked; }
            set { checkBoxAnalysis.Checked = value; }
        }

        public bool EnablePrinter
        {
            get { return checkBoxPrinter.Checked; }
            set { checkBoxPrinter.Checked = value; }
        }

        public bool EnableGPRS
        {
            get { return checkBoxGPRS.Checked; }
            set { checkBoxGPRS.Checked = value; }
        }

        protected virtual void OnSettingChanged(EventArgs e)
        {
            // The handler is copied first, so one removed between the check and the call is still
            // invoked safely.
            var ev = SettingChanged;
            if (ev != null)
                ev(this, e);
        }

        protected virtual void OnSynchroniseClock(SynchroniseClockEventArgs e)
        {
            var ev = SynchroniseClock;
            if (ev != null)
                ev(this, e);
        }

        private void buttonSynchroniseClock_Click(object sender, EventArgs e)
        {
            // The checkbox is read at the moment of the click and travels in the event arguments.
            OnSynchroniseClock(new SynchroniseClockEventArgs(checkBoxLocalTimeOffset.Checked));
        }
    }
}
