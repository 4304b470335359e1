namespace digiConnect
{
    partial class FileTransfer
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FileTransfer));
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuRetry = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuError = new System.Windows.Forms.ToolStripMenuItem();
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.imageButton = new digiConnect.ImageButton();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip
            // 
            resources.ApplyResources(this.contextMenuStrip, "contextMenuStrip");
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuRetry,
            this.toolStripMenuError});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.ShowImageMargin = false;
            this.contextMenuStrip.ShowItemToolTips = false;
            // 
            // toolStripMenuRetry
            // 
            resources.ApplyResources(this.toolStripMenuRetry, "toolStripMenuRetry");
            this.toolStripMenuRetry.Name = "toolStripMenuRetry";
            this.toolStripMenuRetry.Click += new System.EventHandler(this.toolStripMenuRetry_Click);
            // 
            // toolStripMenuError
            // 
            resources.ApplyResources(this.toolStripMenuError, "toolStripMenuError");
            this.toolStripMenuError.Name = "toolStripMenuError";
            this.toolStripMenuError.Click += new System.EventHandler(this.toolStripMenuError_Click);
            // 
            // backgroundWorker
            // 
            this.backgroundWorker.WorkerReportsProgress = true;
            this.backgroundWorker.WorkerSupportsCancellation = true;
            this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork);
            this.backgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_ProgressChanged);
            // 
            // imageButton
            // 
            resources.ApplyResources(this.imageButton, "imageButton");
            this.imageButton.Icon = null;
            this.imageButton.Image = global::digiConnect.Properties.Resources.server;
            this.imageButton.IsInteractive = true;
            this.imageButton.Name = "imageButton";
            this.imageButton.Click += new System.EventHandler(this.imageButton_Click);
            // 
            // FileTransfer
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.imageButton);
            this.Name = "FileTransfer";
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.ComponentModel.BackgroundWorker backgroundWorker;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuRetry;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuError;
        private ImageButton imageButton;
    }
}
