/*
 * Shows one device as a panel with the card reader layout minus the language row. Its table has a
 * top row whose overlay holds archive and battery buttons, then serial and firmware labels, an
 * upgrade area, a 10-pixel separator at row 6 and a stretching last row. The archive button raises
 * ArchiveButtonClicked, and the install link raises InstallFirmware with the filename stored by
 * UpgradeAvailable. The show and hide methods for the overlay buttons run their control changes on
 * the UI thread, so other threads may call them, while FirmwareServiceStatus and UpgradeAvailable
 * set controls directly.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ObveRix.Utilities;
using Valnenix.digiDevice;
using Valnenix.ExceptionMessageBox;
using Valnenix.System;

namespace digiConnect
{
    public class DevicePanel : DisplayPanel
    {
        public event EventHandler ArchiveButtonClicked;
        public event InstallFirmwareEventHandler InstallFirmware;

        private AutoGrowLabel labelUpgradeAvailable;
        private Label labelFirmwareUpgrade;
        private LinkLabel linkFirmware;

        private TableLayoutPanelNoFlicker table;
        private ImageButton buttonArchive;
        private ImageButton buttonBattery;
        private ToolTip tooltip;

        private string filename = null;

        private DevicePanel() { }

        public DevicePanel(Device device)
        {
            // Set before InitializeComponent, which reads the device identity and firmware
            // version.
            Device = device;

            InitializeComponent();
        }

        protected virtual void OnArchiveButtonClicked(EventArgs e)
        {
            var handler = ArchiveButtonClicked;
            if(handler != null) handler(this, e);
        }

        protected virtual void OnInstallFirmware(InstallFirmwareEventArgs e)
        {
            var handler = InstallFirmware;
            if(handler != null) handler(this, e);
        }

        Device Device { get; set; }

        /// <summary>
        /// With the starting 8 rows, RowCount becomes 9, a style is inserted at index 7 and the
        /// item goes into row 7, so the filler moves to row 8 and stays last.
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

        /// <summary>
        /// Sets the tooltip and shows the archive button; off the UI thread it calls itself again
        /// through Invoke.
        /// </summary>
        public void ShowArchiveButton(string caption)
        {
            if(InvokeRequired)
            {
                Invoke(new Action(() => ShowArchiveButton(caption)));
                return;
            }

            tooltip.SetToolTip(buttonArchive, caption);
            buttonArchive.Visible = true;
        }

        public void HideArchiveButton()
        {
            // Always goes through Invoke, which runs the change synchronously on the UI thread.
            Invoke(new Action( () => buttonArchive.Visible = false ));
        }

        public void ShowBatteryLow(string caption)
        {
            if(InvokeRequired)
            {
                Invoke(new Action(() => ShowBatteryLow(caption)));
                return;
            }

            // Only the tooltip and visibility change. The icon stays as last set: BatteryLow from
            // InitializeComponent, unless ShowBatteryInfo has switched it.
            tooltip.SetToolTip(buttonBattery, caption);
            buttonBattery.Visible = true;
        }

        public void HideBatteryLow()
        {
            Invoke(new Action( () => buttonBattery.Visible = false ));
        }

        public void ShowBatteryInfo(string caption)
        {
            if(InvokeRequired)
            {
                Invoke(new Action(() => ShowBatteryInfo(caption)));
                return;
            }

            tooltip.SetToolTip(buttonBattery, caption);
            // Replaces the BatteryLow icon; nothing in this class sets it back.
            buttonBattery.Icon = Properties.Resources.BatteryLevel;
            buttonBattery.Visible = true;
        }

        /// <summary>
        /// Shows or hides the upgrade status label without changing its text.
        /// </summary>
        public void FirmwareServiceStatus(bool success)
        {
            labelUpgradeAvailable.Visible = success;
        }

        public void UpgradeAvailable(FirmwareVersion version, string filename)
        {
            // The install link reads this field when it is clicked, so the latest call decides the
            // filename sent.
            this.filename = filename;

            labelUpgradeAvailable.Text = Properties.Resources.FirmwareUpgradeAvailable;
            labelUpgradeAvailable.Visible = true;

            labelFirmwareUpgrade.Text = string.Format(Properties.Resources.DeviceFirmware, version);
            labelFirmwareUpgrade.Visible = true;

            linkFirmware.Visible = true;
        }

        /// <summary>
        /// The icon resource is named "Icon_" plus the device type, falling back to the unsupported
        /// icon. Unlike the card reader panel, the firmware and upgrade labels are shown whatever
        /// features the device supports.
        /// </summary>
        private void InitializeComponent()
        {
            // Select the correct device icon
            string iconString = Device.Identity.DeviceType.ToString();
            object iconResource = Properties.Resources.ResourceManager.GetObject(string.Format("Icon_{0}", iconString));
            this.Icon = iconResource as Icon ?? Properties.Resources.Icon_unsupported;

            this.SuspendLayout();

            TableLayoutPanelNoFlicker overlayTable = new TableLayoutPanelNoFlicker();
            tooltip = new System.Windows.Forms.ToolTip();
            tooltip.ShowAlways = true;
            this.labelUpgradeAvailable = new AutoGrowLabel();
            this.labelFirmwareUpgrade = new System.Windows.Forms.Label();
            this.linkFirmware = new System.Windows.Forms.LinkLabel();
            this.table = new TableLayoutPanelNoFlicker();
            this.buttonArchive = new ImageButton();
            this.buttonBattery = new ImageButton();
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
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.table.CellPaint += new TableLayoutCellPaintEventHandler(table_CellPaint);
            // 
            // overlayTable
            // 
            overlayTable.ColumnCount = 2;
            overlayTable.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            overlayTable.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            overlayTable.Controls.Add(this.buttonArchive, 0, 0);
            overlayTable.Controls.Add(this.buttonBattery, 1, 0);
            overlayTable.Dock = DockStyle.Bottom;
            overlayTable.RowCount = 1;
            overlayTable.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            overlayTable.Size = new Size(62, 25);
            // 
            // buttonArchive
            // 
            this.buttonArchive.Icon = Properties.Resources.Archive;
            this.buttonArchive.Visible = false;
            this.buttonArchive.Click += (o, e) => OnArchiveButtonClicked(e);
            // 
            // buttonBattery
            // 
            this.buttonBattery.Icon = Properties.Resources.BatteryLow;
            this.buttonBattery.IsInteractive = false;
            this.buttonBattery.Visible = false;
            // 
            // labelSerialNumber
            // 
            labelSerialNumber.AutoSize = true;
            labelSerialNumber.Text = string.Format(Properties.Resources.DeviceSerialNumber, Device.Identity.SerialNumber);
            // 
            // labelFirmware
            // 
            labelFirmware.AutoSize = true;
            labelFirmware.Text = string.Format(Properties.Resources.DeviceFirmware, Device.FirmwareVersion);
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

        /// <summary>
        /// Row 6 is the 10-pixel separator row; the three lines sit 5 to 7 pixels below its top.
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
