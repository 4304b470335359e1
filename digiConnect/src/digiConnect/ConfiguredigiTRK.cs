/*
 * Edits a registration string and the code page it uses. The combo box lists Codepages items,
 * showing Name and storing ID, so RegistrationCodePage reads and writes that ID as an int. Edits
 * to either control are forwarded as SettingChanged.
 */
using ObveRix.Utilities;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Valnenix.System;

namespace digiConnect
{
    public partial class ConfiguredigiTRK : UserControl
    {
        public ConfiguredigiTRK()
        {
            InitializeComponent();

            FontHelper.UseStandardFont(Controls);

            comboCodePage.DataSource = new Codepages();
            comboCodePage.ValueMember = "ID";
            comboCodePage.DisplayMember = "Name";
            // Handlers are attached after the data source is bound, so the selection made during
            // binding raises no SettingChanged.
            comboCodePage.SelectedValueChanged += Setting_Changed;

            textBoxRegistration.TextChanged += Setting_Changed;
        }

        public event EventHandler SettingChanged;

        protected virtual void OnSettingChanged(EventArgs e)
        {
            var eh = SettingChanged;
            if (eh != null)
            {
                eh(this, e);
            }
        }


        public int RegistrationCodePage
        {
            get
            {
                // The unboxing cast needs an item selected, since SelectedValue is null otherwise.
                return (int)comboCodePage.SelectedValue;
            }
            set
            {
                comboCodePage.SelectedValue = value;
            }
        }

        public string Registration
        {
            get
            {
                return textBoxRegistration.Text;
            }
            set
            {
                textBoxRegistration.Text = value;
            }
        }

        private void Setting_Changed(object sender, EventArgs e)
        {
            OnSettingChanged(new EventArgs());
        }

        private void tableLayoutPanel_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            // Only row 5 is painted, and only in columns between the first and the last, with a
            // single dark line across the cell's vertical middle.
            if (e.Column > 0 && e.Column < tableLayoutPanel.ColumnCount - 1 && new[] { 5 }.Contains(e.Row))
            {
                e.Graphics.DrawLine(SystemPens.ControlDark, e.CellBounds.Left, e.CellBounds.Top + e.CellBounds.Height / 2, e.CellBounds.Right, e.CellBounds.Top + e.CellBounds.Height / 2);
            }
        }
    }
}
