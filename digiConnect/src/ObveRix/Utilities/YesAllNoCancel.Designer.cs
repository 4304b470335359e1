namespace ObveRix.Utilities
{
    internal partial class YesAllNoCancel
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.PictureBox pictureBoxSymbol;
        private System.Windows.Forms.Label labelText;
        /// <summary>
        /// The buttons are internal so that DeleteFileBox can give its task dialog the same
        /// captions.
        /// </summary>
        internal System.Windows.Forms.Button buttonYes;
        internal System.Windows.Forms.Button buttonYesToAll;
        internal System.Windows.Forms.Button buttonNo;
        internal System.Windows.Forms.Button buttonCancel;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(YesAllNoCancel));
            this.pictureBoxSymbol = new System.Windows.Forms.PictureBox();
            this.labelText = new System.Windows.Forms.Label();
            this.buttonYes = new System.Windows.Forms.Button();
            this.buttonYesToAll = new System.Windows.Forms.Button();
            this.buttonNo = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSymbol)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBoxSymbol
            // 
            resources.ApplyResources(this.pictureBoxSymbol, "pictureBoxSymbol");
            this.pictureBoxSymbol.Name = "pictureBoxSymbol";
            this.pictureBoxSymbol.TabStop = false;
            // 
            // labelText
            // 
            resources.ApplyResources(this.labelText, "labelText");
            this.labelText.Name = "labelText";
            // 
            // buttonYes
            // 
            resources.ApplyResources(this.buttonYes, "buttonYes");
            this.buttonYes.Name = "buttonYes";
            this.buttonYes.UseVisualStyleBackColor = true;
            this.buttonYes.Click += new System.EventHandler(this.buttonYes_Click);
            // 
            // buttonYesToAll
            // 
            resources.ApplyResources(this.buttonYesToAll, "buttonYesToAll");
            this.buttonYesToAll.Name = "buttonYesToAll";
            this.buttonYesToAll.UseVisualStyleBackColor = true;
            this.buttonYesToAll.Click += new System.EventHandler(this.buttonYesToAll_Click);
            // 
            // buttonNo
            // 
            resources.ApplyResources(this.buttonNo, "buttonNo");
            this.buttonNo.Name = "buttonNo";
            this.buttonNo.UseVisualStyleBackColor = true;
            this.buttonNo.Click += new System.EventHandler(this.buttonNo_Click);
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // YesAllNoCancel
            // 
            resources.ApplyResources(this, "$this");
            this.AcceptButton = this.buttonYes;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.pictureBoxSymbol);
            this.Controls.Add(this.labelText);
            this.Controls.Add(this.buttonYes);
            this.Controls.Add(this.buttonYesToAll);
            this.Controls.Add(this.buttonNo);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "YesAllNoCancel";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSymbol)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
