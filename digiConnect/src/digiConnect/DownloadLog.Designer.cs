namespace digiConnect
{
    partial class DownloadLog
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TableLayoutPanel tableLayoutPanelButtons;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DownloadLog));
            this.buttonClose = new System.Windows.Forms.Button();
            this.buttonClearLog = new System.Windows.Forms.Button();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.listLog = new System.Windows.Forms.ListView();
            this.columnStatus = new System.Windows.Forms.ColumnHeader();
            this.columnID = new System.Windows.Forms.ColumnHeader();
            this.columnIdentification = new System.Windows.Forms.ColumnHeader();
            this.columnContents = new System.Windows.Forms.ColumnHeader();
            this.columnLogDate = new System.Windows.Forms.ColumnHeader();
            this.columnSize = new System.Windows.Forms.ColumnHeader();
            this.columnError = new System.Windows.Forms.ColumnHeader();
            tableLayoutPanelButtons = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelButtons
            // 
            resources.ApplyResources(tableLayoutPanelButtons, "tableLayoutPanelButtons");
            tableLayoutPanelButtons.Controls.Add(this.buttonClose, 3, 0);
            tableLayoutPanelButtons.Controls.Add(this.buttonClearLog, 0, 0);
            tableLayoutPanelButtons.Name = "tableLayoutPanelButtons";
            // 
            // buttonClose
            // 
            resources.ApplyResources(this.buttonClose, "buttonClose");
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonClearLog
            // 
            resources.ApplyResources(this.buttonClearLog, "buttonClearLog");
            this.buttonClearLog.Name = "buttonClearLog";
            this.buttonClearLog.UseVisualStyleBackColor = true;
            this.buttonClearLog.Click += new System.EventHandler(this.buttonClearLog_Click);
            // 
            // imageList
            // 
            this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            resources.ApplyResources(this.imageList, "imageList");
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // listLog
            // 
            resources.ApplyResources(this.listLog, "listLog");
            this.listLog.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnStatus,
            this.columnID,
            this.columnIdentification,
            this.columnContents,
            this.columnLogDate,
            this.columnSize,
            this.columnError});
            this.listLog.FullRowSelect = true;
            this.listLog.HideSelection = false;
            this.listLog.MultiSelect = false;
            this.listLog.Name = "listLog";
            this.listLog.SmallImageList = this.imageList;
            this.listLog.UseCompatibleStateImageBehavior = false;
            this.listLog.View = System.Windows.Forms.View.Details;
            this.listLog.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listLog_ColumnClick);
            this.listLog.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.listLog_ColumnWidthChanging);
            // 
            // columnStatus
            // 
            resources.ApplyResources(this.columnStatus, "columnStatus");
            // 
            // columnID
            // 
            resources.ApplyResources(this.columnID, "columnID");
            // 
            // columnIdentification
            // 
            resources.ApplyResources(this.columnIdentification, "columnIdentification");
            // 
            // columnContents
            // 
            resources.ApplyResources(this.columnContents, "columnContents");
            // 
            // columnLogDate
            // 
            resources.ApplyResources(this.columnLogDate, "columnLogDate");
            // 
            // columnSize
            // 
            resources.ApplyResources(this.columnSize, "columnSize");
            // 
            // columnError
            // 
            resources.ApplyResources(this.columnError, "columnError");
            // 
            // DownloadLog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonClose;
            this.Controls.Add(this.listLog);
            this.Controls.Add(tableLayoutPanelButtons);
            this.Name = "DownloadLog";
            tableLayoutPanelButtons.ResumeLayout(false);
            tableLayoutPanelButtons.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.ListView listLog;
        private System.Windows.Forms.ColumnHeader columnStatus;
        private System.Windows.Forms.ColumnHeader columnIdentification;
        private System.Windows.Forms.ColumnHeader columnContents;
        private System.Windows.Forms.ColumnHeader columnLogDate;
        private System.Windows.Forms.ColumnHeader columnSize;
        private System.Windows.Forms.ColumnHeader columnError;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Button buttonClearLog;
        private System.Windows.Forms.ColumnHeader columnID;
    }
}
