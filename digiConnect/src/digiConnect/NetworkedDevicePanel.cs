/*
 * Shows a device reached over the network as a panel. Its top overlay holds two 16-pixel picture
 * boxes drawn by their own Paint handlers, and below it come serial and firmware labels, an
 * upgrade area, a separator row and a stretching last row where AddTaskItem places task buttons.
 * The firmware picture box draws its icon only while showFirmwareUpgrade is set;
 * ShowFirmwareUpgrade switches that flag along with the tooltip and then forces a repaint.
 * UpgradeAvailable stores the filename that the install link passes on through InstallFirmware.
 * None of these methods marshal to the UI thread.
 */
using System.Drawing;
using System.Windows.Forms;
using ObveRix.Utilities;
using Valnenix.digiDevice;
using Valnenix.System;

namespace digiConnect
{
    public class NetworkedDevicePanel : DisplayPanel
    {
        public event InstallFirmwareEventHandler InstallFirmware;

        private AutoGrowLabel labelUpgradeAvailable;
        private Label labelFirmwareUpgrade;
        private LinkLabel linkFirmware;

        private TableLayoutPanelNoFlicker table;
        private PictureBox buttonNetwork;
        private PictureBox buttonFirmware;
        private System.Windows.Forms.ToolTip tooltip;
        /// <summary>
        /// Read by buttonFirmware_Paint; true only after ShowFirmwareUpgrade gets a non-empty
        /// caption.
        /// </summary>
        bool showFirmwareUpgrade = false;

        private string filename = null;

        private NetworkedDevicePanel() { }

        public NetworkedDevicePanel(NetworkedDevice device)
        {
            NetworkedDevice = device;

            InitializeComponent();
        }

        protected virtual void OnInstallFirmware(InstallFirmwareEventArgs e)
        {
            var handler = InstallFirmware;
            if(handler != null) handler(this, e);
        }

        NetworkedDevice NetworkedDevice { get; set; }

        /// <summary>
        /// With the starting 8 rows, the first item goes into row 7 and the filler row shifts down
        /// to stay last.
        /// </summary>
        public TaskButton AddTaskItem(Image image, string text)
        {
            TaskButton item = new TaskButton() { Image = image, Text = text.RemoveEllipsis() };
            item.Dock = DockStyle.Fill;

            table.SuspendLayout();
            table.RowCount += 1;
            table.RowStyles.Insert(table.RowCount - 2, new RowStyle());
            table.Controls.Add(item, 0, table.RowCount - 2);
            table.PerformLayout();
            table.ResumeLayout(false);

            return item;
        }

        public void FirmwareServiceStatus(bool success)
        {
            labelUpgradeAvailable.Visible = success;
        }

        public void UpgradeAvailable(FirmwareVersion version, string filename)
        {
            this.filename = filename;

            labelUpgradeAvailable.Text = Properties.Resources.FirmwareUpgradeAvailable;
            labelUpgradeAvailable.Visible = true;

            labelFirmwareUpgrade.Text = string.Format(Properties.Resources.DeviceFirmware, version);
            labelFirmwareUpgrade.Visible = true;

            linkFirmware.Visible = true;
        }

        public void ShowFirmwareUpgrade(string caption)
        {
            // A null or empty caption clears both the flag and the tooltip, so the icon disappears
            // on the next paint.
            if(string.IsNullOrEmpty(caption))
            {
                showFirmwareUpgrade = false;
                tooltip.SetToolTip(buttonFirmware, null);
            }
            else
            {
                showFirmwareUpgrade = true;
                tooltip.SetToolTip(buttonFirmware, caption);
            }
            // Invalidate forces a repaint, so the icon appears or disappears straight away.
            buttonFirmware.Invalidate();
        }

        /// <summary>
        /// Rows 1 to 5 use the default RowStyle, which sizes them to their content. The overlay's
        /// first column is empty and takes 100% of the width, pushing the firmware and network
        /// icons to the right edge.
        /// </summary>
        private void InitializeComponent()
        {
            // Select the correct device icon
            object iconResource = Properties.Resources.ResourceManager.GetObject(string.Format("Icon_{0}", NetworkedDevice.DeviceType));
            this.Icon = iconResource as Icon ?? Properties.Resources.Icon_unsupported;

            this.SuspendLayout();

            TableLayoutPanelNoFlicker overlayTable = new TableLayoutPanelNoFlicker();
            tooltip = new System.Windows.Forms.ToolTip();
            tooltip.ShowAlways = true;
            this.labelUpgradeAvailable = new AutoGrowLabel();
            this.labelFirmwareUpgrade = new System.Windows.Forms.Label();
            this.linkFirmware = new System.Windows.Forms.LinkLabel();
            this.table = new TableLayoutPanelNoFlicker();
            this.buttonFirmware = new PictureBox();
            this.buttonNetwork = new PictureBox();
            table.SuspendLayout();
            overlayTable.SuspendLayout();
            Label labelSerialNumber = new System.Windows.Forms.Label();
            Label labelFirmware = new System.Windows.Forms.Label();

            // 
            // table
            // 
            this.table.ColumnCount = 1;
            this.table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.table.Controls.Add(overlayTable, 0, 0);
            this.table.Controls.Add(labelSerialNumber, 0, 1);
            this.table.Controls.Add(labelFirmware, 0, 2);
            this.table.Controls.Add(this.labelUpgradeAvailable, 0, 3);
            this.table.Controls.Add(this.labelFirmwareUpgrade, 0, 4);
            this.table.Controls.Add(this.linkFirmware, 0, 5);
            this.table.Dock = DockStyle.Fill;
            this.table.RowCount = 8;
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 102F));
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.table.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.table_CellPaint);
            // 
            // overlayTable
            // 
            overlayTable.ColumnCount = 3;
            overlayTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            overlayTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            overlayTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            overlayTable.Controls.Add(this.buttonFirmware, 1, 0);
            overlayTable.Controls.Add(this.buttonNetwork, 2, 0);
            overlayTable.Dock = DockStyle.Bottom;
            overlayTable.RowCount = 1;
            overlayTable.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            overlayTable.Size = new Size(62, 25);
            // 
            // buttonFirmware
            // 
            this.buttonFirmware.Size = new Size(16, 16);
            this.buttonFirmware.Paint += new PaintEventHandler(this.buttonFirmware_Paint);
            // 
            // buttonNetwork
            // 
            this.buttonNetwork.Size = new Size(16, 16);
            this.buttonNetwork.Paint += new PaintEventHandler(this.buttonNetwork_Paint);
            tooltip.SetToolTip(buttonNetwork, Properties.Resources.NetworkedDevice);
            // 
            // labelSerialNumber
            // 
            labelSerialNumber.AutoSize = true;
            labelSerialNumber.Text = string.Format(Properties.Resources.DeviceSerialNumber, NetworkedDevice.SerialNumber);
            // 
            // labelFirmware
            // 
            labelFirmware.AutoSize = true;
            labelFirmware.Text = string.Format(Properties.Resources.DeviceFirmware, NetworkedDevice.FirmwareVersion);
            // 
            // labelUpgradeAvailable
            // 
            this.labelUpgradeAvailable.Dock = DockStyle.Fill;
            this.labelUpgradeAvailable.ForeColor = System.Drawing.Color.DimGray;
            this.labelUpgradeAvailable.Text = Properties.Resources.FirmwareCurrentVersion;
            this.labelUpgradeAvailable.Visible = true;
            // 
            // labelFirmwareUpgrade
            // 
            this.labelFirmwareUpgrade.AutoSize = true;
            this.labelFirmwareUpgrade.Margin = new System.Windows.Forms.Padding(18, 0, 3, 0);
            this.labelFirmwareUpgrade.Visible = false;
            // 
            // linkFirmware
            // 
            this.linkFirmware.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkFirmware.AutoSize = true;
            this.linkFirmware.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkFirmware.Text = Properties.Resources.ButtonInstall;
            this.linkFirmware.Visible = false;
            this.linkFirmware.Click += (o, e) => OnInstallFirmware(new InstallFirmwareEventArgs(filename));

            // 
            // add table to control collection
            //
            this.Controls.Add(this.table);

            overlayTable.PerformLayout();
            overlayTable.ResumeLayout(false);
            table.PerformLayout();
            table.ResumeLayout(false);

            this.ResumeLayout(false);
        }

        private void buttonNetwork_Paint(object sender, PaintEventArgs e)
        {
            // The network image is always drawn at the top-left, whatever the device state.
            e.Graphics.DrawImage(Properties.Resources.network, new Point(0, 0));
        }

        private void buttonFirmware_Paint(object sender, PaintEventArgs e)
        {
            if(showFirmwareUpgrade)
            {
                // Builds a 16x16 icon from the resource on each paint and draws its bitmap at the
                // origin.
                e.Graphics.DrawImage(new Icon(Properties.Resources.firmware_upgrade, new Size(16, 16)).ToBitmap(), new Point(0, 0));
            }
        }

        /// <summary>
        /// Row 6 is the 10-pixel separator row; the three lines at 5, 6 and 7 pixels below its top
        /// go from darker to lighter blue.
        /// </summary>
        private void table_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            // Draw separator line after row 5
            if(e.Row == 6)
            {
                Color[] lineColors = new Color[]
                {
                    Color.FromArgb(204, 217, 234),
                    Color.FromArgb(217, 227, 240),
                    Color.FromArgb(232, 238, 247)
                };

                for(int i = 0; i < lineColors.Length; i++)
                {
                    using(var p = new Pen(lineColors[i]))
                    {
                        e.Graphics.DrawLine(p, e.CellBounds.X, e.CellBounds.Y + i + 5, e.CellBounds.Width, e.CellBounds.Y + i + 5);
                    }
                }
            }
        }
    }
}
