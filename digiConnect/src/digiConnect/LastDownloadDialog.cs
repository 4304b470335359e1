namespace digiConnect
{
    using System;
    using System.Windows.Forms;

    using ObveRix.Utilities;

    using Valnenix.digiDevice;
    using Valnenix.System;

    /// <summary>
    /// Dialog, um einen Zeitpunkt des letzten Downloads auswählen.
    /// </summary>
    public partial class LastDownloadDialog : Form
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LastDownloadDialog"/> class.
        /// </summary>
        /// <param name="list">The list.</param>
        public LastDownloadDialog(LastDownloadItems list)
        {
            InitializeComponent();

            // Limits the picker to the range of TimeReal, so the casts in LastDownload stay within
            // it; assigning a date outside these bounds throws.
            this.datePickerLastDownload.MinDate = (DateTime)TimeReal.MinValue;
            this.datePickerLastDownload.MaxDate = (DateTime)TimeReal.MaxValue;

            this.Controls.UseStandardFont();

            this.comboRegistration.Items.Clear();
            // Known registrations feed the sorted combo's autocomplete, but the input stays free
            // text.
            foreach (LastDownloadItem item in list)
            {
                this.comboRegistration.Items.Add(item.Registration);
            }
        }

        /// <summary>
        /// Registrierung.
        /// </summary>
        public string Registration
        {
            get { return this.comboRegistration.Text; }
            set { this.comboRegistration.Text = value; }
        }

        /// <summary>
        /// Zeitpunkt des letzten Downloads.
        /// </summary>
        public TimeReal LastDownload
        {
            get { return (TimeReal)this.datePickerLastDownload.Value; }
            set { this.datePickerLastDownload.Value = (DateTime)value; }
        }

        private void comboRegistration_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Typed letters become capitals; pasted text and the Registration setter are not
            // converted.
            if (Char.IsLower(e.KeyChar))
            {
                e.KeyChar = Char.ToUpper(e.KeyChar);
            }
        }
    }
}
