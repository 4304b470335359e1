/*
 * Shows a user control for choosing where clock, registration, tachograph mode, download and
 * driver decision support data come from, plus the registration code page, the auxiliary button
 * function and the task poll interval. The constructor fills each drop-down from an enum, with
 * display text taken from resources, and then routes every control's change event to
 * Setting_Changed. Setting_Changed keeps dependent controls in step, shows the manual registration
 * rows only when manual registration is chosen, and raises SettingChanged. Typed properties read
 * and write the controls directly, and the cell paint handler draws separator lines between groups
 * of rows.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Valnenix.digiDevice;
using Valnenix.System;

namespace digiConnect
{
    public partial class ConfigureSources : UserControl
    {
        public event EventHandler SettingChanged;

        /// <summary>
        /// The handler is copied to a local first, so an unsubscribe between the null check and the
        /// call cannot leave a null delegate to invoke.
        /// </summary>
        protected virtual void OnSettingChanged(EventArgs e)
        {
            EventHandler handler = SettingChanged;
            if (handler != null) handler(this, e);
        }

        public ConfigureSources()
        {
            InitializeComponent();
            ObveRix.Utilities.FontHelper.UseStandardFont(Controls);

            // Each item pairs resource text, looked up as the enum type name plus the member name,
            // with the parsed enum value. Items are sorted by value rather than by name.
            comboSourceClock.DataSource = Enum.GetNames(typeof(ClockSource)).Select(i => new { Text = Properties.Resources.ResourceManager.GetString("ClockSource" + i), Value = Enum.Parse(typeof(ClockSource), i) }).OrderBy(a => a.Value).ToList();

            comboSourceClock.DisplayMember = "Text";
            comboSourceClock.ValueMember = "Value";

            comboSourceRegistration.DataSource = Enum.GetNames(typeof(RegistrationSource)).Select(i => new { Text = Properties.Resources.ResourceManager.GetString("RegistrationSource" + i), Value = Enum.Parse(typeof(RegistrationSource), i) }).OrderBy(a => a.Value).ToList();

            comboSourceRegistration.DisplayMember = "Text";
            comboSourceRegistration.ValueMember = "Value";

            comboSourceMode.DataSource = Enum.GetNames(typeof (TachographSource)).Select(i => new {Text = Properties.Resources.ResourceManager.GetString("TachographSource" + i), Value = Enum.Parse(typeof (TachographSource), i)}).OrderBy(a => a.Value).ToList();

            comboSourceMode.DisplayMember = "Text";
            comboSourceMode.ValueMember = "Value";

            // The download list and the DDS list leave out fms, so only the mode drop-down can
            // select it.
            comboSourceDownload.DataSource = Enum.GetNames(typeof(TachographSource)).Select(i => new { Text = Properties.Resources.ResourceManager.GetString("TachographSource" + i), Value = Enum.Parse(typeof(TachographSource), i) }).Where(i => (TachographSource)i.Value != TachographSource.fms).OrderBy(a => a.Value).ToList();

            comboSourceDownload.DisplayMember = "Text";
            comboSourceDownload.ValueMember = "Value";

            comboSourceDDS.DataSource = Enum.GetNames(typeof(TachographSource)).Select(i => new { Text = Properties.Resources.ResourceManager.GetString("TachographSource" + i), Value = Enum.Parse(typeof(TachographSource), i) }).Where(i => (TachographSource)i.Value != TachographSource.fms).OrderBy(a => a.Value).ToList();

            comboSourceDDS.DisplayMember = "Text";
            comboSourceDDS.ValueMember = "Value";

            comboCodePage.DataSource = new Codepages();
            comboCodePage.ValueMember = "ID";
            comboCodePage.DisplayMember = "Name";

            comboBoxAuxButton.DataSource = Enum.GetNames(typeof(AuxiliaryButtonFunction)).Select(i => new { Text = Properties.Resources.ResourceManager.GetString("AuxiliaryButtonFunction" + i), Value = Enum.Parse(typeof(AuxiliaryButtonFunction), i) }).OrderBy(a => a.Value).ToList();

            comboBoxAuxButton.DisplayMember = "Text";
            comboBoxAuxButton.ValueMember = "Value";

            // Handlers are attached only after all data sources are bound, so the selection
            // changes caused by binding do not raise SettingChanged during construction.
            comboSourceClock.SelectedValueChanged += Setting_Changed;
            comboSourceRegistration.SelectedValueChanged += Setting_Changed;
            comboSourceMode.SelectedValueChanged += Setting_Changed;
            comboSourceDownload.SelectedValueChanged += Setting_Changed;
            comboSourceDDS.SelectedValueChanged += Setting_Changed;
            comboCodePage.SelectedValueChanged += Setting_Changed;
            textBoxRegistration.TextChanged += Setting_Changed;
            comboBoxAuxButton.SelectedValueChanged += Setting_Changed;
            numericTaskPoll.ValueChanged += Setting_Changed;
        }

        public ClockSource ClockSource
        {
            // The cast throws if nothing is selected and SelectedValue is null; the other
            // drop-down getters behave the same way.
            get { return (ClockSource) comboSourceClock.SelectedValue; }
            set { comboSourceClock.SelectedValue = value; }
        }

        public RegistrationSource RegistrationSource
        {
            get { return (RegistrationSource) comboSourceRegistration.SelectedValue; }
            set
            {
                // Assigning the value already selected raises no SelectedValueChanged event. In
                // that case Setting_Changed is called directly, so the manual-entry rows are still
                // shown or hidden and listeners are still notified.
                if ((RegistrationSource) comboSourceRegistration.SelectedValue != value)
                    comboSourceRegistration.SelectedValue = value;
                else Setting_Changed(comboSourceRegistration, new EventArgs());
            }
        }

        public TachographSource TachographModeSource
        {
            get { return (TachographSource) comboSourceMode.SelectedValue; }
            set { comboSourceMode.SelectedValue = value; }
        }

        public TachographSource TachographDownloadSource
        {
            get { return (TachographSource) comboSourceDownload.SelectedValue; }
            set { comboSourceDownload.SelectedValue = value; }
        }

        public TachographSource DriverDecisionSupportSource
        {
            get { return (TachographSource)comboSourceDDS.SelectedValue; }
            set { comboSourceDDS.SelectedValue = value; }
        }

        public int RegistrationCodePage
        {
            get { return (int)comboCodePage.SelectedValue; }
            set { comboCodePage.SelectedValue = value; }
        }

        public String Registration
        {
            get { return textBoxRegistration.Text; }
            set { textBoxRegistration.Text = value; }
        }

        public AuxiliaryButtonFunction AuxiliaryButtonFunction
        {
            get { return (AuxiliaryButtonFunction)comboBoxAuxButton.SelectedValue; }
            set { comboBoxAuxButton.SelectedValue = value; }
        }

        /// <summary>
        /// The spinner holds seconds in 0.5 steps from 0.5 to 9, while the byte counts half-steps.
        /// A displayed 3.0 reads as 6, and setting 7 shows 3.5. Values outside 1 to 18 fall outside
        /// the spinner's range, and NumericUpDown throws on them.
        /// </summary>
        public byte TaskPollInterval
        {
            get { return (byte)(numericTaskPoll.Value*2); }
            set { numericTaskPoll.Value = ((decimal) value)/2M; }
        }

        private void Setting_Changed(Object sender, EventArgs e)
        {
            if (sender == comboSourceRegistration)
            {
                labelManual.Visible =
                    labelCodePage.Visible =
                    comboCodePage.Visible =
                    labelRegistration.Visible =
                    textBoxRegistration.Visible = (RegistrationSource) comboSourceRegistration.SelectedValue == RegistrationSource.manual;
                // Row 8 holds the separator line painted in tableLayoutPanel_CellPaint, and row 10
                // is spacing. Both collapse to zero height when registration is not manual, so the
                // hidden rows take up no space.
                tableLayoutPanel.RowStyles[8].Height = (RegistrationSource)comboSourceRegistration.SelectedValue == RegistrationSource.manual ? 10 : 0;
                tableLayoutPanel.RowStyles[10].Height = (RegistrationSource)comboSourceRegistration.SelectedValue == RegistrationSource.manual ? 5 : 0;
            }
            if (sender == comboSourceMode)
            {
                // The DDS source follows the mode source. digiConnect mode always forces DDS to
                // digiConnect, while off and tachograph only carry over when DDS is not already
                // digiConnect. fms has no case and leaves DDS unchanged, because the DDS list has
                // no fms item.
                switch ((TachographSource)comboSourceMode.SelectedValue)
                {
                    case TachographSource.digiConnect:
                        // Changing DDS here fires its own SelectedValueChanged, which re-enters
                        // this method, so a single mode change can raise SettingChanged twice.
                        comboSourceDDS.SelectedValue = TachographSource.digiConnect;
                        break;

                    case TachographSource.off:
                        if ((TachographSource)comboSourceDDS.SelectedValue != TachographSource.digiConnect) comboSourceDDS.SelectedValue = TachographSource.off;
                        break;

                    case TachographSource.tachograph:
                        if ((TachographSource)comboSourceDDS.SelectedValue != TachographSource.digiConnect) comboSourceDDS.SelectedValue = TachographSource.tachograph;
                        break;


                }
            }
            OnSettingChanged(new EventArgs());
        }

        /// <summary>
        /// A horizontal line is drawn through the vertical middle of each inner cell, skipping the
        /// first and last columns. Row 8 gets the line only while the manual registration rows are
        /// visible; rows 13, 17 and 21 always get it.
        /// </summary>
        private void tableLayoutPanel_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            if (e.Row == 8 && e.Column != 0 && e.Column != tableLayoutPanel.ColumnCount-1 && labelManual.Visible)
                e.Graphics.DrawLine(SystemPens.ControlDark, e.CellBounds.Left, e.CellBounds.Top + e.CellBounds.Height / 2, e.CellBounds.Right, e.CellBounds.Top + e.CellBounds.Height / 2);
            else if (e.Column != 0 && e.Column != tableLayoutPanel.ColumnCount - 1 && new[] { 13, 17, 21 }.Contains(e.Row))
                e.Graphics.DrawLine(SystemPens.ControlDark, e.CellBounds.Left, e.CellBounds.Top + e.CellBounds.Height / 2, e.CellBounds.Right, e.CellBounds.Top + e.CellBounds.Height / 2);
        }


    }
}
