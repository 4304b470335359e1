namespace ObveRix.Utilities
{
    internal partial class SoftwareUpgrade
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.PictureBox pictureBoxIcon;
        private System.Windows.Forms.Label labelPrompt;
        private System.Windows.Forms.Button buttonDownload;
        private System.Windows.Forms.Button buttonRemind;
        private System.Windows.Forms.Button buttonDoNotAskAgain;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SoftwareUpgrade));
            this.pictureBoxIcon = new System.Windows.Forms.PictureBox();
            this.labelPrompt = new System.Windows.Forms.Label();
            this.buttonDownload = new System.Windows.Forms.Button();
            this.buttonRemind = new System.Windows.Forms.Button();
            this.buttonDoNotAskAgain = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBoxIcon
            // 
            resources.ApplyResources(this.pictureBoxIcon, "pictureBoxIcon");
            this.pictureBoxIcon.Name = "pictureBoxIcon";
            this.pictureBoxIcon.TabStop = false;
            // 
            // labelPrompt
            // 
            resources.ApplyResources(this.labelPrompt, "labelPrompt");
            this.labelPrompt.Name = "labelPrompt";
            // 
            // buttonDownload
            // 
            resources.ApplyResources(this.buttonDownload, "buttonDownload");
            this.buttonDownload.Name = "buttonDownload";
            this.buttonDownload.UseVisualStyleBackColor = true;
            this.buttonDownload.Click += new System.EventHandler(this.buttonDownload_Click);
            // 
            // buttonRemind
            // 
            resources.ApplyResources(this.buttonRemind, "buttonRemind");
            this.buttonRemind.Name = "buttonRemind";
            this.buttonRemind.UseVisualStyleBackColor = true;
            this.buttonRemind.Click += new System.EventHandler(this.buttonRemind_Click);
            // 
            // buttonDoNotAskAgain
            // 
            resources.ApplyResources(this.buttonDoNotAskAgain, "buttonDoNotAskAgain");
            this.buttonDoNotAskAgain.Name = "buttonDoNotAskAgain";
            this.buttonDoNotAskAgain.UseVisualStyleBackColor = true;
            this.buttonDoNotAskAgain.Click += new System.EventHandler(this.buttonDoNotAskAgain_Click);
            // 
            // SoftwareUpgrade
            // 
            resources.ApplyResources(this, "$this");
            this.AcceptButton = this.buttonDownload;
            this.CancelButton = this.buttonRemind;
            this.Controls.Add(this.pictureBoxIcon);
            this.Controls.Add(this.labelPrompt);
            this.Controls.Add(this.buttonDownload);
            this.Controls.Add(this.buttonRemind);
            this.Controls.Add(this.buttonDoNotAskAgain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SoftwareUpgrade";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIcon)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
