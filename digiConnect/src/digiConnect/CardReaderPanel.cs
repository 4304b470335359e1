/*
 * Shows one card reader as a panel. InitializeComponent picks its icon and builds a one-column
 * table: a top row holding a battery overlay, then serial, firmware and language labels, an
 * upgrade area, a painted separator row and a stretching last row. Callers fill it in later.
 * UpgradeAvailable stores the package filename, which the install link hands back through the
 * InstallFirmware event, and AddTaskItem inserts task buttons between the separator and the last
 * row. ShowBatteryInfo may be called from any thread, while the other setters change controls
 * directly.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ObveRix.Utilities;
using Valnenix.digiDevice;
using Valnenix.System;

namespace digiConnect
{
    public class CardReaderPanel : DisplayPanel
    {
        /// <summary>
        /// Raised by the install link with the filename last passed to UpgradeAvailable, or null if
        /// it was never called.
        /// </summary>
        public event InstallFirmwareEventHandler InstallFirmware;

        private AutoGrowLabel labelUpgradeAvailable;
        private Label labelFirmwareUpgrade;
        private Label labelLanguagesUpgrade;
        private LinkLabel linkFirmware;

        private TableLayoutPanelNoFlicker table;
        private ImageButton buttonBattery;
        private ToolTip tooltip;

        private string filename = null;

        private CardReaderPanel() { }

        public CardReaderPanel(CardReader cardReader)
        {
            // CardReader must be set before InitializeComponent, which reads its type, identity,
            // name and features.
            CardReader = cardReader;
            InitializeComponent();
        }

        protected virtual void OnInstallFirmware(InstallFirmwareEventArgs e)
        {
            var handler = InstallFirmware;
            if(handler != null) handler(this, e);
        }

        CardReader CardReader { get; set; }

        /// <summary>
        /// Keeps the 100% filler row last: with the starting 10 rows, RowCount becomes 11, a style
        /// is inserted at index 9 and the item goes into row 9, pushing the filler to row 10; the
        /// next item lands in row 10.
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

        public void ShowBatteryInfo(string caption)
        {
            // When called off the UI thread, it calls itself again through Invoke and waits for
            // that call to finish.
            if(InvokeRequired)
            {
                Invoke(new Action(() => ShowBatteryInfo(caption)));
                return;
            }

            tooltip.SetToolTip(buttonBattery, caption);
            buttonBattery.Visible = true;
        }

        public void FirmwareServiceStatus(bool success)
        {
            labelUpgradeAvailable.Visible = success;
        }

        public void UpgradeAvailable(FirmwareVersion firmware, FirmwareVersion languages, string filename)
        {
            this.filename = filename;

            labelUpgradeAvailable.Text = Properties.Resources.FirmwareUpgradeAvailable;
            labelUpgradeAvailable.Visible = true;

            labelFirmwareUpgrade.Text = string.Format(Properties.Resources.DeviceFirmware, firmware);
            labelFirmwareUpgrade.Visible = true;

            // The languages label stays hidden when no language version is given.
            if(languages != null)
            {
                labelLanguagesUpgrade.Text = string.Format(Properties.Resources.DeviceLanguageVersion, languages);
                labelLanguagesUpgrade.Visible = true;
            }

            linkFirmware.Visible = true;
        }

        /// <summary>
        /// The icon resource is looked up as "Icon_" plus the reader type name for Minilogger
        /// readers, or the device type otherwise, and falls back to the unsupported icon when no
        /// Icon matches. Row 8 is a 10-pixel row left empty for the separator that table_CellPaint
        /// draws. The upgrade label starts with the current-version text and is shown only when
        /// firmware upgrade is supported.
        /// </summary>
        private void InitializeComponent()
        {
            // Select the correct card reader icon
            string iconString;
            if(CardReader.CardReaderType == CardReaderType.Minilogger)
            {
                iconString = CardReader.CardReaderType.ToString();
            }
            else
            {
                iconString = CardReader.Identity.DeviceType.ToString();
            }
            object iconResource = Properties.Resources.ResourceManager.GetObject(string.Format("Icon_{0}", iconString));
            this.Icon = iconResource as Icon ?? Properties.Resources.Icon_unsupported;

            this.SuspendLayout();

            TableLayoutPanelNoFlicker overlayTable = new TableLayoutPanelNoFlicker();
            tooltip = new ToolTip();
            tooltip.ShowAlways = true;
            this.labelUpgradeAvailable = new AutoGrowLabel();
            this.labelFirmwareUpgrade = new System.Windows.Forms.Label();
            this.labelLanguagesUpgrade = new System.Windows.Forms.Label();
            this.linkFirmware = new System.Windows.Forms.LinkLabel();
            this.table = new TableLayoutPanelNoFlicker();
            this.buttonBattery = new ImageButton();
            table.SuspendLayout();
            overlayTable.SuspendLayout();
            Label labelSerialNumber = new Label();
            Label labelFirmware = new Label();
            Label labelLanguageVersion = new Label();

            labelLanguageVersion.Visible = false;

            // 
            // table
            // 
            this.table.ColumnCount = 1;
            this.table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.table.Controls.Add(overlayTable, 0, 0);
            this.table.Controls.Add(labelSerialNumber, 0, 1);
            this.table.Controls.Add(labelFirmware, 0, 2);
            this.table.Controls.Add(labelLanguageVersion, 0, 3);
            this.table.Controls.Add(this.labelUpgradeAvailable, 0, 4);
            this.table.Controls.Add(this.labelFirmwareUpgrade, 0, 5);
            this.table.Controls.Add(this.labelLanguagesUpgrade, 0, 6);
            this.table.Controls.Add(this.linkFirmware, 0, 7);
            this.table.Dock = DockStyle.Fill;
            this.table.RowCount = 10;
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 102F));
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.table.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.table_CellPaint);
            // 
            // overlayTable
            // 
            overlayTable.ColumnCount = 1;
            overlayTable.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            overlayTable.Controls.Add(this.buttonBattery, 0, 0);
            overlayTable.Dock = DockStyle.Bottom;
            overlayTable.RowCount = 1;
            overlayTable.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            overlayTable.Size = new Size(62, 25);
            // 
            // buttonBattery
            // 
            this.buttonBattery.Icon = Properties.Resources.BatteryLevel;
            this.buttonBattery.IsInteractive = false;
            this.buttonBattery.Visible = false;
            // 
            // labelSerialNumber
            // 
            labelSerialNumber.AutoSize = true;
            if(CardReader.CardReaderType == CardReaderType.Minilogger)
            {
                labelSerialNumber.Text = CardReader.Name;
            }
            else
            {
                labelSerialNumber.Text = string.Format(Properties.Resources.DeviceSerialNumber, CardReader.Identity.SerialNumber);
            }
            // 
            // labelFirmware
            // 
            if(CardReader.IsFeatureSupported(Feature.FirmwareUpgrade))
            {
                labelFirmware.AutoSize = true;
                labelFirmware.Text = string.Format(Properties.Resources.DeviceFirmware, CardReader.FirmwareVersion);
                labelFirmware.Visible = true;
            }
            else
            {
                labelFirmware.Visible = false;
            }
            // 
            // labelLanguages
            //
            if(CardReader.IsFeatureSupported(Feature.CheckLanguages))
            {
                labelLanguageVersion.AutoSize = true;
                labelLanguageVersion.Text = string.Format(Properties.Resources.DeviceLanguageVersion, CardReader.LanguagesVersion);
                labelLanguageVersion.Visible = true;
            }
            // 
            // labelUpgradeAvailable
            // 
            this.labelUpgradeAvailable.Dock = DockStyle.Fill;
            this.labelUpgradeAvailable.ForeColor = System.Drawing.Color.DimGray;
            this.labelUpgradeAvailable.Text = Properties.Resources.FirmwareCurrentVersion;
            this.labelUpgradeAvailable.Visible = CardReader.IsFeatureSupported(Feature.FirmwareUpgrade);
            // 
            // labelFirmwareUpgrade
            // 
            this.labelFirmwareUpgrade.AutoSize = true;
            this.labelFirmwareUpgrade.Margin = new System.Windows.Forms.Padding(18, 0, 3, 0);
            this.labelFirmwareUpgrade.Visible = false;
            // 
            // labelLanguagesUpgrade
            // 
            this.labelLanguagesUpgrade.AutoSize = true;
            this.labelLanguagesUpgrade.Margin = new System.Windows.Forms.Padding(18, 0, 3, 0);
            this.labelLanguagesUpgrade.Visible = false;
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
        /// Draws three one-pixel lines in light blue tints at 5, 6 and 7 pixels below the top of
        /// row 8, from the cell's X to its width.
        /// </summary>
        private void table_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            // Draw separator line after row 7
            if(e.Row == 8)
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
