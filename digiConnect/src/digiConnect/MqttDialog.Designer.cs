namespace digiConnect
{
    partial class MqttDialog
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MqttDialog));
            System.Windows.Forms.Label label3;
            this.tpnlButtons = new System.Windows.Forms.TableLayoutPanel();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.textBoxUnlockCode = new System.Windows.Forms.TextBox();
            this.labelPassphrase = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxSerialNumber = new System.Windows.Forms.TextBox();
            label3 = new System.Windows.Forms.Label();
            this.tpnlButtons.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label3
            // 
            resources.ApplyResources(label3, "label3");
            label3.Name = "label3";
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
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(label3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.textBoxUnlockCode, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelPassphrase, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.textBoxSerialNumber, 1, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // textBoxUnlockCode
            // 
            resources.ApplyResources(this.textBoxUnlockCode, "textBoxUnlockCode");
            this.textBoxUnlockCode.Name = "textBoxUnlockCode";
            this.textBoxUnlockCode.TextChanged += new System.EventHandler(this.textBoxUnlockCode_TextChanged);
            this.textBoxUnlockCode.Enter += new System.EventHandler(this.textBoxUnlockCode_Enter);
            this.textBoxUnlockCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxUnlockCode_KeyPress);
            this.textBoxUnlockCode.Leave += new System.EventHandler(this.textBoxUnlockCode_Leave);
            // 
            // labelPassphrase
            // 
            resources.ApplyResources(this.labelPassphrase, "labelPassphrase");
            this.labelPassphrase.Name = "labelPassphrase";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.tableLayoutPanel1.SetColumnSpan(this.label1, 2);
            this.label1.Name = "label1";
            // 
            // textBoxSerialNumber
            // 
            this.textBoxSerialNumber.DataBindings.Add(new System.Windows.Forms.Binding("Text", digiConnect.Properties.Settings.Default, "RemoteDeviceSerialNumber", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.textBoxSerialNumber, "textBoxSerialNumber");
            this.textBoxSerialNumber.Name = "textBoxSerialNumber";
            this.textBoxSerialNumber.Text = digiConnect.Properties.Settings.Default.RemoteDeviceSerialNumber;
            this.textBoxSerialNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxSerialNumber_KeyDown);
            this.textBoxSerialNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxSerialNumber_KeyPress);
            // 
            // MqttDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.tpnlButtons);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MqttDialog";
            this.tpnlButtons.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tpnlButtons;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TextBox textBoxUnlockCode;
        private System.Windows.Forms.Label labelPassphrase;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxSerialNumber;
    }
}
