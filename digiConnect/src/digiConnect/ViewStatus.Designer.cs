namespace digiConnect
{
    partial class ViewStatus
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
            System.Windows.Forms.ColumnHeader columnHeader7;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ViewStatus));
            this.tableLayoutCurrentStatus = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBoxError = new System.Windows.Forms.PictureBox();
            this.labelCurrentStatusError = new System.Windows.Forms.Label();
            this.buttonRetry = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.comboBoxSection = new System.Windows.Forms.ComboBox();
            this.listViewCurrentStatus = new ListViewNoFlicker();
            columnHeader7 = new System.Windows.Forms.ColumnHeader();
            System.Windows.Forms.ColumnHeader columnHeader8 = new System.Windows.Forms.ColumnHeader();
            System.Windows.Forms.ColumnHeader columnHeader9 = new System.Windows.Forms.ColumnHeader();
            System.Windows.Forms.ColumnHeader columnHeader1 = new System.Windows.Forms.ColumnHeader();
            System.Windows.Forms.ColumnHeader columnHeader2 = new System.Windows.Forms.ColumnHeader();
            System.Windows.Forms.ColumnHeader columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.tableLayoutCurrentStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxError)).BeginInit();
            this.SuspendLayout();
            // 
            // columnHeader7
            // 
            resources.ApplyResources(columnHeader7, "columnHeader7");
            // 
            // columnHeader8
            // 
            resources.ApplyResources(columnHeader8, "columnHeader8");
            // 
            // columnHeader9
            // 
            resources.ApplyResources(columnHeader9, "columnHeader9");
            // 
            // tableLayoutCurrentStatus
            // 
            resources.ApplyResources(this.tableLayoutCurrentStatus, "tableLayoutCurrentStatus");
            this.tableLayoutCurrentStatus.Controls.Add(this.comboBoxSection, 0, 0);
            this.tableLayoutCurrentStatus.Controls.Add(this.pictureBoxError, 0, 2);
            this.tableLayoutCurrentStatus.Controls.Add(this.labelCurrentStatusError, 1, 2);
            this.tableLayoutCurrentStatus.Controls.Add(this.listViewCurrentStatus, 0, 1);
            this.tableLayoutCurrentStatus.Name = "tableLayoutCurrentStatus";
            // 
            // pictureBoxError
            // 
            resources.ApplyResources(this.pictureBoxError, "pictureBoxError");
            this.pictureBoxError.Name = "pictureBoxError";
            this.pictureBoxError.TabStop = false;
            // 
            // labelCurrentStatusError
            // 
            resources.ApplyResources(this.labelCurrentStatusError, "labelCurrentStatusError");
            this.labelCurrentStatusError.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.labelCurrentStatusError.Name = "labelCurrentStatusError";
            // 
            // buttonRetry
            // 
            resources.ApplyResources(this.buttonRetry, "buttonRetry");
            this.buttonRetry.Name = "buttonRetry";
            this.buttonRetry.UseVisualStyleBackColor = true;
            this.buttonRetry.Click += new System.EventHandler(this.buttonRetry_Click);
            // 
            // buttonClose
            // 
            resources.ApplyResources(this.buttonClose, "buttonClose");
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // backgroundWorker
            // 
            this.backgroundWorker.WorkerReportsProgress = true;
            this.backgroundWorker.WorkerSupportsCancellation = true;
            this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork);
            this.backgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_ProgressChanged);
            // 
            // comboBoxSection
            // 
            this.tableLayoutCurrentStatus.SetColumnSpan(this.comboBoxSection, 2);
            this.comboBoxSection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSection.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxSection, "comboBoxSection");
            this.comboBoxSection.Name = "comboBoxSection";
            this.comboBoxSection.SelectionChangeCommitted += new System.EventHandler(this.comboBoxSection_SelectionChangeCommitted);
            // 
            // listViewCurrentStatus
            // 
            this.listViewCurrentStatus.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            columnHeader1,
            columnHeader2,
            columnHeader3});
            this.tableLayoutCurrentStatus.SetColumnSpan(this.listViewCurrentStatus, 2);
            resources.ApplyResources(this.listViewCurrentStatus, "listViewCurrentStatus");
            this.listViewCurrentStatus.Name = "listViewCurrentStatus";
            this.listViewCurrentStatus.UseCompatibleStateImageBehavior = false;
            this.listViewCurrentStatus.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            resources.ApplyResources(columnHeader1, "columnHeader1");
            // 
            // columnHeader2
            // 
            resources.ApplyResources(columnHeader2, "columnHeader2");
            // 
            // columnHeader3
            // 
            resources.ApplyResources(columnHeader3, "columnHeader3");
            // 
            // ViewStatus
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonRetry);
            this.Controls.Add(this.tableLayoutCurrentStatus);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ViewStatus";
            this.tableLayoutCurrentStatus.ResumeLayout(false);
            this.tableLayoutCurrentStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxError)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutCurrentStatus;
        private System.Windows.Forms.PictureBox pictureBoxError;
        private System.Windows.Forms.Label labelCurrentStatusError;
        private ListViewNoFlicker listViewCurrentStatus;
        private System.Windows.Forms.Button buttonRetry;
        private System.Windows.Forms.Button buttonClose;
        private System.ComponentModel.BackgroundWorker backgroundWorker;
        private System.Windows.Forms.ComboBox comboBoxSection;
    }
}
