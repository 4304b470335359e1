/*
 * Edits a Wi-Fi adaptor's settings: a list of networks, a host name and a port number. Networks
 * are held twice, as WiFiConnection objects in list and as SSIDs in listNetworks. Every add or
 * remove changes both at the same index, so WiFiConnection(i) matches row i of the list box. The
 * add and remove buttons, and changes to the child controls, raise SettingChanged.
 */
using ObveRix.Utilities;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Valnenix.digiDevice;

namespace digiConnect
{
    public partial class ConfigureWifiAdaptor : UserControl
    {
        /// <summary>
        /// Runs parallel to listNetworks.Items. Count reads the list box, so both must stay the
        /// same length.
        /// </summary>
        private List<WiFiConnection> list;

        public ConfigureWifiAdaptor(Device device)
        {
            InitializeComponent();

            Device = device;

            FontHelper.UseStandardFont(Controls);

            // The lambda drops the original sender and event data, so subscribers always see this
            // control as the sender.
            SettingsDialogHelper.HandleControlChanged(Controls, (o, ea) => OnSettingChanged(new EventArgs()));

            list = new List<WiFiConnection>();
        }

        public event EventHandler SettingChanged;

        public void Add(WiFiConnection connection)
        {
            // Appends to both collections at the same index. It raises no SettingChanged itself;
            // buttonAdd_Click raises it afterwards.
            list.Add(connection.Clone());
            listNetworks.Items.Add(connection.SSID);
        }

        public int Count
        {
            get
            {
                return listNetworks.Items.Count;
            }
        }

        public Device Device { get; set; }

        public WiFiConnection WiFiConnection(int index)
        {
            return list[index];
        }

        public string HostName
        {
            get
            {
                return textBoxHostname.Text;
            }
            set
            {
                textBoxHostname.Text = value;
            }
        }

        public ushort PortNumber
        {
            get
            {
                return (ushort)numericPortNumber.Value;
            }
            // NumericUpDown accepts only 1 to 65535 here, so setting 0 throws
            // ArgumentOutOfRangeException.
            set
            {
                // 4616 is now defunct
                if (value == 4616)
                {
                    value = 4619;
                }
                numericPortNumber.Value = value;
            }
        }

        protected virtual void OnSettingChanged(EventArgs e)
        {
            var eh = SettingChanged;
            if (eh != null)
            {
                eh(this, e);
            }
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            var dialog = new WiFiDialog(Device);
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // Only the SSID and passphrase from the dialog are stored, and Add then keeps a
                // clone.
                Add(new WiFiConnection { SSID = dialog.SSID, Passphrase = dialog.Passphrase });
                OnSettingChanged(new EventArgs());
            }
        }

        private void buttonRemove_Click(object sender, EventArgs e)
        {
            if (listNetworks.SelectedIndex >= 0)
            {
                // The backing list is changed first because reading SelectedIndex again after
                // Items.RemoveAt could give a different index.
                list.RemoveAt(listNetworks.SelectedIndex);
                listNetworks.Items.RemoveAt(listNetworks.SelectedIndex);
                OnSettingChanged(new EventArgs());
            }
        }


        private void tableLayoutPanel_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            // Rows 1 and 5 hold the heading labels. For a cell 20 pixels high with its top at 40,
            // a dark line is drawn at y 50 and a light one at y 51, giving an etched divider to
            // the right of column 0.
            if (new[] { 1, 5 }.Contains(e.Row) && e.Column > 0)
            {
                e.Graphics.DrawLine(SystemPens.ControlDark, e.CellBounds.Left, e.CellBounds.Top + e.CellBounds.Height / 2, e.CellBounds.Right, e.CellBounds.Top + e.CellBounds.Height / 2);
                e.Graphics.DrawLine(SystemPens.ControlLightLight, e.CellBounds.Left, e.CellBounds.Top + e.CellBounds.Height / 2 + 1, e.CellBounds.Right, e.CellBounds.Top + e.CellBounds.Height / 2 + 1);
            }
        }

        private void listNetworks_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
    }
}
