namespace digiConnect
{
    partial class FirmwareProgress
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TableLayoutPanel tableLayoutPanelButtons;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FirmwareProgress));
            this.buttonClose = new System.Windows.Forms.Button();
            this.listProgress = new System.Windows.Forms.ListView();
            this.imageListProgress = new System.Windows.Forms.ImageList(this.components);
            this.buttonCopy = new System.Windows.Forms.Button();
            this.labelCaption = new System.Windows.Forms.Label();
            this.labelTitle = new System.Windows.Forms.Label();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            tableLayoutPanelButtons = new System.Windows.Forms.TableLayoutPanel();
            System.Windows.Forms.TableLayoutPanel tableLayoutPanelFirmware = new System.Windows.Forms.TableLayoutPanel();
            System.Windows.Forms.TableLayoutPanel tableLayoutPanelProgress = new System.Windows.Forms.TableLayoutPanel();
            System.Windows.Forms.ColumnHeader colIcon = new System.Windows.Forms.ColumnHeader();
            System.Windows.Forms.ColumnHeader colStep = new System.Windows.Forms.ColumnHeader();
            System.Windows.Forms.ColumnHeader colResult = new System.Windows.Forms.ColumnHeader();
            System.Windows.Forms.TableLayoutPanel tableLayoutPanelBanner = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanelButtons.SuspendLayout();
            tableLayoutPanelFirmware.SuspendLayout();
            tableLayoutPanelProgress.SuspendLayout();
            tableLayoutPanelBanner.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelButtons
            // 
            resources.ApplyResources(tableLayoutPanelButtons, "tableLayoutPanelButtons");
            tableLayoutPanelButtons.Controls.Add(this.buttonClose, 3, 0);
            tableLayoutPanelButtons.Name = "tableLayoutPanelButtons";
            // 
            // buttonClose
            // 
            resources.ApplyResources(this.buttonClose, "buttonClose");
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // tableLayoutPanelFirmware
            // 
            resources.ApplyResources(tableLayoutPanelFirmware, "tableLayoutPanelFirmware");
            tableLayoutPanelFirmware.Controls.Add(tableLayoutPanelProgress, 0, 2);
            tableLayoutPanelFirmware.Controls.Add(tableLayoutPanelBanner, 0, 0);
            tableLayoutPanelFirmware.Controls.Add(this.progressBar, 0, 1);
            tableLayoutPanelFirmware.Name = "tableLayoutPanelFirmware";
            tableLayoutPanelFirmware.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.tableLayoutPanelFirmware_CellPaint);
            // 
            // tableLayoutPanelProgress
            // 
            resources.ApplyResources(tableLayoutPanelProgress, "tableLayoutPanelProgress");
            tableLayoutPanelProgress.Controls.Add(this.listProgress, 1, 0);
            tableLayoutPanelProgress.Controls.Add(this.buttonCopy, 2, 0);
            tableLayoutPanelProgress.Name = "tableLayoutPanelProgress";
            // 
            // listProgress
            // 
            resources.ApplyResources(this.listProgress, "listProgress");
            this.listProgress.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            colIcon,
            colStep,
            colResult});
            this.listProgress.GridLines = true;
            this.listProgress.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listProgress.HideSelection = false;
            this.listProgress.MultiSelect = false;
            this.listProgress.Name = "listProgress";
            this.listProgress.SmallImageList = this.imageListProgress;
            this.listProgress.UseCompatibleStateImageBehavior = false;
            this.listProgress.View = System.Windows.Forms.View.Details;
            this.listProgress.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listProgress_MouseDown);
            this.listProgress.MouseLeave += new System.EventHandler(this.listProgress_MouseLeave);
            this.listProgress.MouseMove += new System.Windows.Forms.MouseEventHandler(this.listProgress_MouseMove);
            // 
            // colIcon
            // 
            resources.ApplyResources(colIcon, "colIcon");
            // 
            // colStep
            // 
            resources.ApplyResources(colStep, "colStep");
            // 
            // colResult
            // 
            resources.ApplyResources(colResult, "colResult");
            // 
            // imageListProgress
            // 
            this.imageListProgress.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            resources.ApplyResources(this.imageListProgress, "imageListProgress");
            this.imageListProgress.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // buttonCopy
            // 
            resources.ApplyResources(this.buttonCopy, "buttonCopy");
            this.buttonCopy.FlatAppearance.BorderSize = 0;
            this.buttonCopy.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.buttonCopy.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.buttonCopy.Image = global::digiConnect.Properties.Resources.copy_btn;
            this.buttonCopy.Name = "buttonCopy";
            this.buttonCopy.TabStop = false;
            this.buttonCopy.UseVisualStyleBackColor = true;
            this.buttonCopy.Click += new System.EventHandler(this.buttonCopy_Click);
            // 
            // tableLayoutPanelBanner
            // 
            resources.ApplyResources(tableLayoutPanelBanner, "tableLayoutPanelBanner");
            tableLayoutPanelBanner.BackColor = System.Drawing.Color.Transparent;
            tableLayoutPanelBanner.Controls.Add(this.labelCaption, 0, 0);
            tableLayoutPanelBanner.Controls.Add(this.labelTitle, 0, 1);
            tableLayoutPanelBanner.Name = "tableLayoutPanelBanner";
            // 
            // labelCaption
            // 
            resources.ApplyResources(this.labelCaption, "labelCaption");
            this.labelCaption.Name = "labelCaption";
            this.labelCaption.UseMnemonic = false;
            // 
            // labelTitle
            // 
            resources.ApplyResources(this.labelTitle, "labelTitle");
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.UseMnemonic = false;
            // 
            // progressBar
            // 
            resources.ApplyResources(this.progressBar, "progressBar");
            this.progressBar.Name = "progressBar";
            // 
            // FirmwareProgress
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(tableLayoutPanelButtons);
            this.Controls.Add(tableLayoutPanelFirmware);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FirmwareProgress";
            tableLayoutPanelButtons.ResumeLayout(false);
            tableLayoutPanelFirmware.ResumeLayout(false);
            tableLayoutPanelProgress.ResumeLayout(false);
            tableLayoutPanelBanner.ResumeLayout(false);
            tableLayoutPanelBanner.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Button buttonCopy;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.ImageList imageListProgress;
        private System.Windows.Forms.ListView listProgress;
        private System.Windows.Forms.Label labelCaption;
    }
}
