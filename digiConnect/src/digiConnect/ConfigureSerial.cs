/*
 * A settings control for a serial link. It offers a five-entry baud-rate list and a UDP/TCP radio
 * pair, and turns the chosen list index into a ushort code through one of two tables picked by
 * BaudRateType. Any change to its child controls is re-raised as SettingChanged, and row 1 of the
 * layout is painted with an etched separator line.
 */
using System.Windows.Forms;

namespace digiConnect
{
    public partial class ConfigureSerial : UserControl
    {
        /// <summary>
        /// Chooses which code table the BaudRate getter reads.
        /// </summary>
        public enum BaudRateTypes
        {
            BaudRate16M=0,
            BaudRate100=1
        }

        public ConfigureSerial()
        {
            this.InitializeComponent();
            ObveRix.Utilities.FontHelper.UseStandardFont(this.Controls);

            // The order of these items is the index order that both code tables and the BaudRate
            // setter depend on; entry 0 is the resource default.
            this.comboBaudRate.Items.AddRange(new[]
            {
                Properties.Resources.BaudRateDefault,
                "9600",
                "115200",
                "230400",
                "460800"
            });

            // Wires every child control through the helper so that any edit raises this control's
            // SettingChanged.
            ObveRix.Utilities.SettingsDialogHelper.HandleControlChanged(this.Controls, (o, ea) => this.OnSettingChanged(new System.EventArgs()));
        }

        public event System.EventHandler SettingChanged;

        public BaudRateTypes BaudRateType { get; set; }

        /// <summary>
        /// Reading needs a selected item, because SelectedIndex is used directly as the index into
        /// the code table.
        /// </summary>
        public ushort BaudRate
        {
            get
            {
                switch (this.BaudRateType)
                {
                    case BaudRateTypes.BaudRate16M:
                        // For example, with BaudRate16M and index 2 ("115200") this returns 138.
                        return new ushort[] { 65535, 1666, 138, 68, 34 }[this.comboBaudRate.SelectedIndex];
                    case BaudRateTypes.BaudRate100:
                        return new ushort[] { 65535, 96, 1152, 2304, 4608 }[this.comboBaudRate.SelectedIndex];
                    default:
                        return 65535;
                }
            }
            set
            {
                // The match ignores BaudRateType, so a code from either table selects the same
                // row. For example, 2304 and 68 both select index 3. Any code not listed, 65535
                // included, falls back to index 0.
                switch (value)
                {
                    case 96:
                    case 1666:
                        this.comboBaudRate.SelectedIndex = 1;
                        break;
                    case 138:
                    case 1152:
                        this.comboBaudRate.SelectedIndex = 2;
                        break;
                    case 68:
                    case 2304:
                        this.comboBaudRate.SelectedIndex = 3;
                        break;
                    case 34:
                    case 4608:
                        this.comboBaudRate.SelectedIndex = 4;
                        break;
                    default:
                        this.comboBaudRate.SelectedIndex = 0;
                        break;
                }
            }
        }

        public bool WrappedCommand
        {
            // True when the UDP button is checked. The setter writes both buttons, so exactly one
            // ends up checked.
            get => this.radioButtonUDP.Checked;
            set
            {
                this.radioButtonUDP.Checked = value;
                this.radioButtonTCP.Checked = !value;
            }
        }

        protected virtual void OnSettingChanged(System.EventArgs e)
        {
            // The handler is copied to a local first, so a handler removed between the null check
            // and the call cannot cause a null invocation.
            var h = this.SettingChanged;
            if (h != null)
                h(this, e);
        }

        private void tableLayoutPanel_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            // Draws across each row-1 cell except column 0. The dark line at the cell's vertical
            // middle and the light line one pixel below it together form an etched rule.
            if (e.Row == 1 && e.Column > 0)
            {
                e.Graphics.DrawLine
                    (System.Drawing.SystemPens.ControlDark,
                    e.CellBounds.Left,
                    e.CellBounds.Top + e.CellBounds.Height / 2,
                    e.CellBounds.Right,
                    e.CellBounds.Top + e.CellBounds.Height / 2);
                e.Graphics.DrawLine
                    (System.Drawing.SystemPens.ControlLightLight,
                    e.CellBounds.Left,
                    e.CellBounds.Top + e.CellBounds.Height / 2 + 1,
                    e.CellBounds.Right,
                    e.CellBounds.Top + e.CellBounds.Height / 2 + 1);
            }
        }
    }
}
