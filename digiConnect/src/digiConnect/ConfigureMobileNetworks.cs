/*
 * Edits a list of mobile network entries in a grid and lets the user pick automatic selection or
 * one entry as the default. Assigning MobileNetworks binds copies made by Clone to the grid, and
 * reading it clears the stored collection and refills it from the bound rows. SelectedNetwork uses
 * 0 for automatic and otherwise a one-based row position, and it drives the radio buttons, the
 * label and the button. Radio changes, default choice and cell edits raise SettingChanged.
 */
using System;
using System.Windows.Forms;

using Valnenix.digiDevice;
using ObveRix.Utilities;
using System.ComponentModel;

namespace digiConnect
{
    public partial class ConfigureMobileNetworks : UserControl
    {
        /// <summary>
        /// Set while a radio handler runs, because the SelectedNetwork setter checks a radio
        /// button, which raises CheckedChanged again.
        /// </summary>
        bool inEvent;
        /// <summary>
        /// For example, 3 refers to bindingSource.List[2].
        /// </summary>
        byte selectedNetwork;
        MobileNetworks mobileNetworks;

        public ConfigureMobileNetworks()
        {
            InitializeComponent();

            FontHelper.UseStandardFont(Controls);

            // A cleared cell then writes an empty string to the bound property rather than null.
            gridNetworks.DefaultCellStyle.DataSourceNullValue = "";
        }

        public event EventHandler SettingChanged;

        public byte SelectedNetwork
        {
            get { return selectedNetwork; }
            set
            {
                if (value == 0)
                {
                    radioAutomatic.Checked = true;
                    selectedNetwork = value;

                    buttonSetDefault.Enabled = false;
                    labelNetwork.Text = "";
                }
                else
                {
                    radioSpecific.Checked = true;
                    selectedNetwork = value;

                    // Needs MobileNetworks assigned first and a value no greater than the row
                    // count.
                    MobileNetwork selNet = (MobileNetwork)bindingSource.List[selectedNetwork - 1];
                    buttonSetDefault.Enabled = true;
                    labelNetwork.Text = selNet.Name;
                }
            }
        }

        public MobileNetworks MobileNetworks
        {
            get
            {
                // Reuses the collection given to the setter, so the caller's object is refilled in
                // grid order.
                mobileNetworks.Clear();
                foreach (MobileNetwork net in bindingSource.List)
                    mobileNetworks.Add(net);

                return mobileNetworks;
            }
            set
            {
                mobileNetworks = value;
                BindingList<MobileNetwork> list = new BindingList<MobileNetwork>();
                foreach (MobileNetwork net in value)
                    list.Add(net.Clone());
                bindingSource.DataSource = list;
            }
        }

        protected virtual void OnSettingChanged(EventArgs e)
        {
            EventHandler handler = SettingChanged;
            if (null != handler)
                handler(this, e);
        }

        private void radioNetwork_CheckedChanged(object sender, EventArgs e)
        {
            if (inEvent) return;
            inEvent = true;

            // Choosing the specific option always starts at the first row.
            if (sender == radioAutomatic)
                SelectedNetwork = 0;
            else if (sender == radioSpecific)
                SelectedNetwork = 1;

            OnSettingChanged(new EventArgs());
            inEvent = false;
        }

        private void buttonSetDefault_Click(object sender, EventArgs e)
        {
            // MultiSelect is off and whole rows are selected, so SelectedRows[0] is the one chosen
            // row; row index 0 becomes network 1.
            SelectedNetwork = (byte)(gridNetworks.SelectedRows[0].Index + 1);
            OnSettingChanged(new EventArgs());
        }

        private void gridNetworks_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            MobileNetwork net = (MobileNetwork)bindingSource.List[e.RowIndex];

            // A row without a name only allows editing its Name column, index 0.
            if ((String.IsNullOrEmpty(net.Name)) && (e.ColumnIndex > 0))
                e.Cancel = true;
        }

        private void gridNetworks_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            MobileNetwork net = (MobileNetwork)bindingSource.List[e.RowIndex];
            // A blank name clears the other fields, so the row is left empty.
            if (String.IsNullOrEmpty(net.Name))
            {
                net.APN = "";
                net.User = "";
                net.PWD = "";
            }
        }

        private void gridNetworks_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            MobileNetwork net = (MobileNetwork)bindingSource.List[e.RowIndex];
            // Clearing the name of an existing entry asks for confirmation; No keeps the cell in
            // edit.
            if ((e.ColumnIndex == 0) && (!String.IsNullOrEmpty(net.Name)) && (String.IsNullOrEmpty(e.FormattedValue.ToString())))
            {
                if (DialogResult.No == QuestionBox.Show(this, Properties.Resources.MobileNetworkDeleteEntry, net.Name, ApplicationInfo.Title))
                {
                    e.Cancel = true;
                    return;
                }
            }
            
            // The order matches the grid columns Name, APN, User, PWD, so ColumnIndex selects the
            // old value; null counts as empty.
            string[] dataItems = { net.Name, net.APN, net.User, net.PWD };
            if ((dataItems[e.ColumnIndex] ?? "") != e.FormattedValue.ToString())
                OnSettingChanged(new EventArgs());
        }

        private void gridNetworks_CurrentCellChanged(object sender, EventArgs e)
        {
            // The button only becomes usable for a named row while the specific option is checked.
            if ((radioSpecific.Checked) && (null != gridNetworks.CurrentCell))
            {
                MobileNetwork net = (MobileNetwork)bindingSource.List[gridNetworks.CurrentCell.RowIndex];
                buttonSetDefault.Enabled = (!String.IsNullOrEmpty(net.Name));
            }
        }
    }
}
