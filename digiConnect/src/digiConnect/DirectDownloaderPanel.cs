using System;
using System.Drawing;
using System.Windows.Forms;
using Valnenix.digiDevice;

namespace digiConnect
{
    /// <summary>
    /// Panel for a direct downloader: icon and serial number, then the information and download
    /// items added below the separator.
    /// </summary>
    public class DirectDownloaderPanel : DisplayPanel
    {
        private TableLayoutPanelNoFlicker table;
        private int minimumHeight;

        private DirectDownloaderPanel() { }

        public DirectDownloaderPanel(DirectDownloader downloader)
        {
            DirectDownloader = downloader;

            InitializeComponent();
            minimumHeight = Height;
        }

        DirectDownloader DirectDownloader { get; set; }

        public InfoPanel AddInfoItem(Image image, string text)
        {
            InfoPanel item = new InfoPanel(image, text);
            AddItem(item);
            return item;
        }

        public DownloadInfoButton AddDownloadInfoItem(Image image, string text)
        {
            DownloadInfoButton item = new DownloadInfoButton(image, text);
            AddItem(item);
            return item;
        }

        /// <summary>
        /// Items go just above the last row, the 100% filler, as in the device panel.
        /// </summary>
        private void AddItem(Control item)
        {
            item.Dock = DockStyle.Fill;
            item.SizeChanged += (o, e) => FitItems();

            table.SuspendLayout();
            table.RowCount += 1;
            table.RowStyles.Insert(table.RowCount - 2, new RowStyle());
            table.Controls.Add(item, 0, table.RowCount - 2);
            table.PerformLayout();
            table.ResumeLayout(false);
        }

        /// <summary>
        /// Grows the panel when the items' text needs more room than the designed height, and
        /// takes it back to that height when the text shrinks again.
        /// </summary>
        private void FitItems()
        {
            // The icon row and the spacer row have fixed heights; the serial number and the
            // items, one a row, take their own heights.
            int height = Padding.Vertical + (int)table.RowStyles[0].Height + (int)table.RowStyles[2].Height;
            foreach (Control control in table.Controls)
            {
                height += control.Height + control.Margin.Vertical;
            }
            Height = Math.Max(minimumHeight, height);
        }

        /// <summary>
        /// The identity may be missing while the downloader is still connecting; the unsupported
        /// icon and an empty serial number are shown then.
        /// </summary>
        private void InitializeComponent()
        {
            // Select the correct device icon
            object iconResource = DirectDownloader.Identity == null ? null :
                Properties.Resources.ResourceManager.GetObject(string.Format("Icon_{0}", DirectDownloader.Identity.DeviceType));
            this.Icon = iconResource as Icon ?? Properties.Resources.Icon_unsupported;

            this.SuspendLayout();

            this.table = new TableLayoutPanelNoFlicker();
            table.SuspendLayout();
            Label labelSerialNumber = new System.Windows.Forms.Label();

            // 
            // table
            // 
            this.table.ColumnCount = 1;
            this.table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.table.Controls.Add(labelSerialNumber, 0, 1);
            this.table.Dock = DockStyle.Fill;
            this.table.RowCount = 4;
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 102F));
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.table.CellPaint += new TableLayoutCellPaintEventHandler(table_CellPaint);
            // 
            // labelSerialNumber
            // 
            labelSerialNumber.AutoSize = true;
            labelSerialNumber.Text = string.Format(Properties.Resources.DeviceSerialNumber, DirectDownloader.Identity == null ? "" : DirectDownloader.Identity.SerialNumber);

            // 
            // add table to control collection
            //
            this.Controls.Add(this.table);

            table.PerformLayout();
            table.ResumeLayout(false);

            this.ResumeLayout(false);
        }

        /// <summary>
        /// Row 2 is the 10-pixel spacer between the serial number and the items.
        /// </summary>
        private void table_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            if(e.Row == 2)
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
