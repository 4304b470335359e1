/*
 * Edits an ordered list of access-point entries, each a ListViewAccessPointsItem holding a
 * WiFiConnection, LANConnection, ServerConfiguration and ProxyServer. Callers fill it with Add or
 * Clear and read it back by row position through Count and the four index accessors, so the row
 * order in the list view is the order they get. Toolbar buttons and double-click open a
 * WiFiSettings dialog, delete rows or reorder them. Each add, clear, move, confirmed edit or
 * confirmed delete raises SettingChanged.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Valnenix.digiDevice;
using ObveRix.Utilities;
using digiConnect.Properties;

namespace digiConnect
{
    [CLSCompliant(false)]
    public partial class ConfigureWiFiAccessPoints : UserControl
    {
        /// <summary>
        /// Device is kept for later WiFiSettings dialogs, and changes in the child controls are
        /// routed into SettingChanged.
        /// </summary>
        public ConfigureWiFiAccessPoints(Device device)
        {
            InitializeComponent();
            this.Device = device;
            FontHelper.UseStandardFont(Controls);
            SettingsDialogHelper.HandleControlChanged(Controls, (o, ea) => OnSettingChanged(new EventArgs()));
        }

        public event EventHandler SettingChanged;

        /// <summary>
        /// Unlike the New button, this neither selects the new row nor auto-sizes the columns.
        /// </summary>
        public void Add(WiFiConnection wifi, LANConnection lan, ServerConfiguration server, ProxyServer proxy)
        {
            listViewConfiguration.Items.Add(new ListViewAccessPointsItem(wifi, lan, server, proxy));
            OnSettingChanged(new EventArgs());
        }

        public void Clear()
        {
            listViewConfiguration.Items.Clear();
            OnSettingChanged(new EventArgs());
        }

        public int Count
        {
            get
            {
                return listViewConfiguration.Items.Count;
            }
        }

        public Device Device { get; set; }

        /// <summary>
        /// The index is a row position in the list view, from 0 to Count - 1, and it reflects any
        /// moves the user has made.
        /// </summary>
        public WiFiConnection WiFiConnection(int index)
        {
            return ((ListViewAccessPointsItem)listViewConfiguration.Items[index]).WiFiConnection;
        }

        public LANConnection LANConnection(int index)
        {
            return ((ListViewAccessPointsItem)listViewConfiguration.Items[index]).LANConnection;
        }

        public ServerConfiguration ServerConfiguration(int index)
        {
            return ((ListViewAccessPointsItem)listViewConfiguration.Items[index]).ServerConfiguration;
        }

        public ProxyServer ProxyServer(int index)
        {
            return ((ListViewAccessPointsItem)listViewConfiguration.Items[index]).ProxyServer;
        }

        /// <summary>
        /// The columns are auto-sized on every visibility change, which also covers rows added
        /// through Add.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            listViewConfiguration.Columns.AutoSize();
            base.OnVisibleChanged(e);
        }

        /// <summary>
        /// The handler is copied to a local first, so a subscriber leaving between the null check
        /// and the call cannot cause a null invocation.
        /// </summary>
        protected virtual void OnSettingChanged(EventArgs e)
        {
            var ev = SettingChanged;
            if (ev != null)
                ev(this, e);
        }

        /// <summary>
        /// Move Up is disabled on the first row and Move Down on the last, which keeps the move
        /// handlers' computed index inside the list; with three rows and row 2 selected, only Move
        /// Down is off.
        /// </summary>
        private void listViewConfiguration_SelectedIndexChanged(object sender, EventArgs e)
        {
            toolStripConfigurationDelete.Enabled = (listViewConfiguration.SelectedItems.Count != 0);
            toolStripConfigurationEdit.Enabled = (listViewConfiguration.SelectedItems.Count != 0);
            toolStripConfigurationMoveUp.Enabled = (listViewConfiguration.SelectedItems.Count != 0 && listViewConfiguration.SelectedItems[0].Index != 0);
            toolStripConfigurationMoveDown.Enabled = (listViewConfiguration.SelectedItems.Count != 0 && !(listViewConfiguration.SelectedItems[0].Index == listViewConfiguration.Items.Count - 1));
        }

        /// <summary>
        /// Only a left-button double-click on an actual row opens the editor, with the Edit button
        /// passed as the sender.
        /// </summary>
        private void listViewConfiguration_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && listViewConfiguration.GetItemAt(e.X, e.Y) != null)
                Invoke(new EventHandler(toolStripConfigurationEdit_Click), toolStripConfigurationEdit);
        }

        /// <summary>
        /// The dialog starts from new, empty objects; on Cancel nothing is added and no event is
        /// raised.
        /// </summary>
        private void toolStripConfigurationNew_Click(object sender, EventArgs e)
        {
            WiFiSettings settings = new WiFiSettings(Device, new WiFiConnection(), new LANConnection(), new ServerConfiguration(), new ProxyServer());
            if (settings.ShowDialog() == DialogResult.OK)
            {
                listViewConfiguration.Items.Add(new ListViewAccessPointsItem(settings.WiFiConnection, settings.LANConnection, settings.ServerConfiguration, settings.ProxyServer)).Selected = true;
                listViewConfiguration.Columns.AutoSize();
                OnSettingChanged(new EventArgs());
            }
        }

        /// <summary>
        /// The dialog gets the row's own objects, and no replacement objects are stored after OK;
        /// the row is only refreshed.
        /// </summary>
        private void toolStripConfigurationEdit_Click(object sender, EventArgs e)
        {
            if (listViewConfiguration.SelectedItems.Count == 0)
                return;

            ListViewAccessPointsItem itemAccess = (ListViewAccessPointsItem)listViewConfiguration.SelectedItems[0];

            WiFiSettings settings = new WiFiSettings(Device, itemAccess.WiFiConnection, itemAccess.LANConnection, itemAccess.ServerConfiguration, itemAccess.ProxyServer);
            if (settings.ShowDialog() == DialogResult.OK)
            {
                itemAccess.Refresh();
                listViewConfiguration.Columns.AutoSize();
                OnSettingChanged(new EventArgs());
            }
        }

        /// <summary>
        /// Button2 makes No the default answer, so pressing Enter keeps the entry.
        /// </summary>
        private void toolStripConfigurationDelete_Click(object sender, EventArgs e)
        {
            if (listViewConfiguration.SelectedItems.Count == 0)
                return;

            ListViewAccessPointsItem itemAccess = (ListViewAccessPointsItem)listViewConfiguration.SelectedItems[0];

            if (MessageBox.Show(string.Format(Resources.WiFiDeletePrompt, itemAccess.WiFiConnection.SSID), Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                listViewConfiguration.Items.Remove(itemAccess);
                OnSettingChanged(new EventArgs());
            }
        }

        private void toolStripConfigurationMoveUp_Click(object sender, EventArgs e)
        {
            if (listViewConfiguration.SelectedItems.Count == 0)
                return;

            ListViewAccessPointsItem itemAccess = (ListViewAccessPointsItem)listViewConfiguration.SelectedItems[0];

            // The target is taken before Remove: a row at 2 gives 1, and inserting at 1 after
            // removal puts it above its former neighbour.
            int index = itemAccess.Index - 1;

            listViewConfiguration.Items.Remove(itemAccess);
            listViewConfiguration.Items.Insert(index, itemAccess).Selected = true;
            OnSettingChanged(new EventArgs());
        }

        private void toolStripConfigurationMoveDown_Click(object sender, EventArgs e)
        {
            if (listViewConfiguration.SelectedItems.Count == 0)
                return;

            ListViewAccessPointsItem itemAccess = (ListViewAccessPointsItem)listViewConfiguration.SelectedItems[0];

            // After Remove the rows below shift up, so a row at 1 inserted at 2 lands after its
            // former next neighbour.
            int index = itemAccess.Index + 1;

            listViewConfiguration.Items.Remove(itemAccess);
            listViewConfiguration.Items.Insert(index, itemAccess).Selected = true;
            OnSettingChanged(new EventArgs());
        }
    }
}
