namespace digiConnect
{
    partial class WiFiDialog
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WiFiDialog));
            System.Windows.Forms.Label label3;
            this.textBoxPassphrase = new System.Windows.Forms.TextBox();
            this.comboBoxSSID = new System.Windows.Forms.ComboBox();
            this.labelPassphrase = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tpnlButtons = new System.Windows.Forms.TableLayoutPanel();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            label3 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.tpnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // label3
            // 
            resources.ApplyResources(label3, "label3");
            label3.Name = "label3";
            // 
            // textBoxPassphrase
            // 
            resources.ApplyResources(this.textBoxPassphrase, "textBoxPassphrase");
            this.textBoxPassphrase.Name = "textBoxPassphrase";
            // 
            // comboBoxSSID
            // 
            resources.ApplyResources(this.comboBoxSSID, "comboBoxSSID");
            this.comboBoxSSID.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxSSID.Name = "comboBoxSSID";
            this.comboBoxSSID.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBoxSSID_DrawItem);
            this.comboBoxSSID.SelectionChangeCommitted += new System.EventHandler(this.comboBoxSSID_SelectionChangeCommitted);
            this.comboBoxSSID.TextChanged += new System.EventHandler(this.comboBoxSSID_TextChanged);
            this.comboBoxSSID.Enter += new System.EventHandler(this.comboBoxSSID_Enter);
            this.comboBoxSSID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxSSID_KeyDown);
            this.comboBoxSSID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBoxSSID_KeyPress);
            this.comboBoxSSID.Leave += new System.EventHandler(this.comboBoxSSID_Leave);
            this.comboBoxSSID.Validating += new System.ComponentModel.CancelEventHandler(this.comboBoxSSID_Validating);
            // 
            // labelPassphrase
            // 
            resources.ApplyResources(this.labelPassphrase, "labelPassphrase");
            this.labelPassphrase.Name = "labelPassphrase";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(label3, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.textBoxPassphrase, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelPassphrase, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxSSID, 1, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // tpnlButtons
            // 
            resources.ApplyResources(this.tpnlButtons, "tpnlButtons");
            this.tpnlButtons.Controls.Add(this.buttonAdd, 1, 0);
            this.tpnlButtons.Controls.Add(this.buttonCancel, 2, 0);
            this.tpnlButtons.Name = "tpnlButtons";
            // 
            // buttonAdd
            // 
            resources.ApplyResources(this.buttonAdd, "buttonAdd");
            this.buttonAdd.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonAdd.Name = "buttonAdd";
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Name = "buttonCancel";
            // 
            // WiFiDialog
            // 
            this.AcceptButton = this.buttonAdd;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.tpnlButtons);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WiFiDialog";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tpnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TextBox textBoxPassphrase;
        private System.Windows.Forms.ComboBox comboBoxSSID;
        private System.Windows.Forms.Label labelPassphrase;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tpnlButtons;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.Button buttonCancel;
    }
}
