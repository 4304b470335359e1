namespace digiConnect
{
    partial class digiCentralSettings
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
            System.Windows.Forms.TabPage tabGeneral;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(digiCentralSettings));
            this.checkBoxdigiCentral = new System.Windows.Forms.CheckBox();
            this.textBoxHostName = new System.Windows.Forms.TextBox();
            this.buttonTestServer = new System.Windows.Forms.Button();
            this.numericPortNumber = new System.Windows.Forms.NumericUpDown();
            this.checkBoxdigiCentralUseProxy = new System.Windows.Forms.CheckBox();
            this.labelSOCKSProxy = new System.Windows.Forms.Label();
            this.labelProxyPortNumber = new System.Windows.Forms.Label();
            this.textBoxProxyServer = new System.Windows.Forms.TextBox();
            this.numericProxyPortNumber = new System.Windows.Forms.NumericUpDown();
            this.radioButtonSOCKS4 = new System.Windows.Forms.RadioButton();
            this.radioButtonSOCKS5 = new System.Windows.Forms.RadioButton();
            this.labelProxyUsername = new System.Windows.Forms.Label();
            this.textBoxProxyUsername = new System.Windows.Forms.TextBox();
            this.labelProxyPassword = new System.Windows.Forms.Label();
            this.textBoxProxyPassword = new System.Windows.Forms.TextBox();
            this.textBoxSerialNumber = new System.Windows.Forms.TextBox();
            this.textBoxPWD = new System.Windows.Forms.TextBox();
            this.buttonTestIdentification = new System.Windows.Forms.Button();
            this.buttonClear = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonApply = new System.Windows.Forms.Button();
            this.TabControl = new System.Windows.Forms.TabControl();
            this.timer = new System.Windows.Forms.Timer(this.components);
            tabGeneral = new System.Windows.Forms.TabPage();
            System.Windows.Forms.TableLayoutPanel tableLayoutdigiCentral = new System.Windows.Forms.TableLayoutPanel();
            System.Windows.Forms.Label label3 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label4 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label5 = new System.Windows.Forms.Label();
            System.Windows.Forms.TabPage tabIdentification = new System.Windows.Forms.TabPage();
            System.Windows.Forms.TableLayoutPanel tableLayoutIdentification = new System.Windows.Forms.TableLayoutPanel();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label6 = new System.Windows.Forms.Label();
            tabGeneral.SuspendLayout();
            tableLayoutdigiCentral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericPortNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericProxyPortNumber)).BeginInit();
            tabIdentification.SuspendLayout();
            tableLayoutIdentification.SuspendLayout();
            this.TabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabGeneral
            // 
            resources.ApplyResources(tabGeneral, "tabGeneral");
            tabGeneral.Controls.Add(tableLayoutdigiCentral);
            tabGeneral.Name = "tabGeneral";
            tabGeneral.UseVisualStyleBackColor = true;
            // 
            // tableLayoutdigiCentral
            // 
            resources.ApplyResources(tableLayoutdigiCentral, "tableLayoutdigiCentral");
            tableLayoutdigiCentral.Controls.Add(label3, 0, 0);
            tableLayoutdigiCentral.Controls.Add(this.checkBoxdigiCentral, 0, 2);
            tableLayoutdigiCentral.Controls.Add(label4, 1, 4);
            tableLayoutdigiCentral.Controls.Add(label5, 1, 5);
            tableLayoutdigiCentral.Controls.Add(this.textBoxHostName, 2, 4);
            tableLayoutdigiCentral.Controls.Add(this.buttonTestServer, 1, 13);
            tableLayoutdigiCentral.Controls.Add(this.numericPortNumber, 2, 5);
            tableLayoutdigiCentral.Controls.Add(this.checkBoxdigiCentralUseProxy, 0, 7);
            tableLayoutdigiCentral.Controls.Add(this.labelSOCKSProxy, 1, 8);
            tableLayoutdigiCentral.Controls.Add(this.labelProxyPortNumber, 1, 9);
            tableLayoutdigiCentral.Controls.Add(this.textBoxProxyServer, 2, 8);
            tableLayoutdigiCentral.Controls.Add(this.numericProxyPortNumber, 2, 9);
            tableLayoutdigiCentral.Controls.Add(this.radioButtonSOCKS4, 1, 10);
            tableLayoutdigiCentral.Controls.Add(this.radioButtonSOCKS5, 2, 10);
            tableLayoutdigiCentral.Controls.Add(this.labelProxyUsername, 1, 11);
            tableLayoutdigiCentral.Controls.Add(this.textBoxProxyUsername, 2, 11);
            tableLayoutdigiCentral.Controls.Add(this.labelProxyPassword, 1, 12);
            tableLayoutdigiCentral.Controls.Add(this.textBoxProxyPassword, 2, 12);
            tableLayoutdigiCentral.Name = "tableLayoutdigiCentral";
            // 
            // label3
            // 
            resources.ApplyResources(label3, "label3");
            tableLayoutdigiCentral.SetColumnSpan(label3, 4);
            label3.Name = "label3";
            // 
            // checkBoxdigiCentral
            // 
            resources.ApplyResources(this.checkBoxdigiCentral, "checkBoxdigiCentral");
            tableLayoutdigiCentral.SetColumnSpan(this.checkBoxdigiCentral, 3);
            this.checkBoxdigiCentral.Name = "checkBoxdigiCentral";
            this.checkBoxdigiCentral.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            resources.ApplyResources(label4, "label4");
            label4.Name = "label4";
            // 
            // label5
            // 
            resources.ApplyResources(label5, "label5");
            label5.Name = "label5";
            // 
            // textBoxHostName
            // 
            resources.ApplyResources(this.textBoxHostName, "textBoxHostName");
            this.textBoxHostName.Name = "textBoxHostName";
            // 
            // buttonTestServer
            // 
            resources.ApplyResources(this.buttonTestServer, "buttonTestServer");
            tableLayoutdigiCentral.SetColumnSpan(this.buttonTestServer, 2);
            this.buttonTestServer.Name = "buttonTestServer";
            this.buttonTestServer.UseVisualStyleBackColor = true;
            this.buttonTestServer.Click += new System.EventHandler(this.buttonTestServer_Click);
            // 
            // numericPortNumber
            // 
            resources.ApplyResources(this.numericPortNumber, "numericPortNumber");
            this.numericPortNumber.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numericPortNumber.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericPortNumber.Name = "numericPortNumber";
            this.numericPortNumber.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // checkBoxdigiCentralUseProxy
            // 
            resources.ApplyResources(this.checkBoxdigiCentralUseProxy, "checkBoxdigiCentralUseProxy");
            tableLayoutdigiCentral.SetColumnSpan(this.checkBoxdigiCentralUseProxy, 3);
            this.checkBoxdigiCentralUseProxy.Name = "checkBoxdigiCentralUseProxy";
            this.checkBoxdigiCentralUseProxy.UseVisualStyleBackColor = true;
            this.checkBoxdigiCentralUseProxy.CheckedChanged += new System.EventHandler(this.checkBoxdigiCentralUseProxy_CheckedChanged);
            // 
            // labelSOCKSProxy
            // 
            resources.ApplyResources(this.labelSOCKSProxy, "labelSOCKSProxy");
            this.labelSOCKSProxy.Name = "labelSOCKSProxy";
            // 
            // labelProxyPortNumber
            // 
            resources.ApplyResources(this.labelProxyPortNumber, "labelProxyPortNumber");
            this.labelProxyPortNumber.Name = "labelProxyPortNumber";
            // 
            // textBoxProxyServer
            // 
            resources.ApplyResources(this.textBoxProxyServer, "textBoxProxyServer");
            this.textBoxProxyServer.Name = "textBoxProxyServer";
            // 
            // numericProxyPortNumber
            // 
            resources.ApplyResources(this.numericProxyPortNumber, "numericProxyPortNumber");
            this.numericProxyPortNumber.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numericProxyPortNumber.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericProxyPortNumber.Name = "numericProxyPortNumber";
            this.numericProxyPortNumber.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // radioButtonSOCKS4
            // 
            resources.ApplyResources(this.radioButtonSOCKS4, "radioButtonSOCKS4");
            this.radioButtonSOCKS4.Name = "radioButtonSOCKS4";
            this.radioButtonSOCKS4.TabStop = true;
            this.radioButtonSOCKS4.UseVisualStyleBackColor = true;
            this.radioButtonSOCKS4.CheckedChanged += new System.EventHandler(this.radioButtonSocks_CheckChanged);
            // 
            // radioButtonSOCKS5
            // 
            resources.ApplyResources(this.radioButtonSOCKS5, "radioButtonSOCKS5");
            this.radioButtonSOCKS5.Name = "radioButtonSOCKS5";
            this.radioButtonSOCKS5.TabStop = true;
            this.radioButtonSOCKS5.UseVisualStyleBackColor = true;
            this.radioButtonSOCKS5.CheckedChanged += new System.EventHandler(this.radioButtonSocks_CheckChanged);
            // 
            // labelProxyUsername
            // 
            resources.ApplyResources(this.labelProxyUsername, "labelProxyUsername");
            this.labelProxyUsername.Name = "labelProxyUsername";
            // 
            // textBoxProxyUsername
            // 
            resources.ApplyResources(this.textBoxProxyUsername, "textBoxProxyUsername");
            this.textBoxProxyUsername.Name = "textBoxProxyUsername";
            // 
            // labelProxyPassword
            // 
            resources.ApplyResources(this.labelProxyPassword, "labelProxyPassword");
            this.labelProxyPassword.Name = "labelProxyPassword";
            // 
            // textBoxProxyPassword
            // 
            resources.ApplyResources(this.textBoxProxyPassword, "textBoxProxyPassword");
            this.textBoxProxyPassword.Name = "textBoxProxyPassword";
            // 
            // tabIdentification
            // 
            resources.ApplyResources(tabIdentification, "tabIdentification");
            tabIdentification.Controls.Add(tableLayoutIdentification);
            tabIdentification.Name = "tabIdentification";
            tabIdentification.UseVisualStyleBackColor = true;
            // 
            // tableLayoutIdentification
            // 
            resources.ApplyResources(tableLayoutIdentification, "tableLayoutIdentification");
            tableLayoutIdentification.Controls.Add(label1, 0, 0);
            tableLayoutIdentification.Controls.Add(label2, 1, 2);
            tableLayoutIdentification.Controls.Add(label6, 1, 3);
            tableLayoutIdentification.Controls.Add(this.textBoxSerialNumber, 2, 2);
            tableLayoutIdentification.Controls.Add(this.textBoxPWD, 2, 3);
            tableLayoutIdentification.Controls.Add(this.buttonTestIdentification, 1, 5);
            tableLayoutIdentification.Controls.Add(this.buttonClear, 3, 2);
            tableLayoutIdentification.Name = "tableLayoutIdentification";
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            tableLayoutIdentification.SetColumnSpan(label1, 5);
            label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(label2, "label2");
            label2.Name = "label2";
            // 
            // label6
            // 
            resources.ApplyResources(label6, "label6");
            label6.Name = "label6";
            // 
            // textBoxSerialNumber
            // 
            resources.ApplyResources(this.textBoxSerialNumber, "textBoxSerialNumber");
            this.textBoxSerialNumber.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxSerialNumber.Name = "textBoxSerialNumber";
            this.textBoxSerialNumber.ReadOnly = true;
            // 
            // textBoxPWD
            // 
            resources.ApplyResources(this.textBoxPWD, "textBoxPWD");
            this.textBoxPWD.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxPWD.Name = "textBoxPWD";
            this.textBoxPWD.ReadOnly = true;
            // 
            // buttonTestIdentification
            // 
            resources.ApplyResources(this.buttonTestIdentification, "buttonTestIdentification");
            tableLayoutIdentification.SetColumnSpan(this.buttonTestIdentification, 3);
            this.buttonTestIdentification.Name = "buttonTestIdentification";
            this.buttonTestIdentification.UseVisualStyleBackColor = true;
            this.buttonTestIdentification.Click += new System.EventHandler(this.buttonTestIdentification_Click);
            // 
            // buttonClear
            // 
            resources.ApplyResources(this.buttonClear, "buttonClear");
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.UseVisualStyleBackColor = true;
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonApply
            // 
            resources.ApplyResources(this.buttonApply, "buttonApply");
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.UseVisualStyleBackColor = true;
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // TabControl
            // 
            resources.ApplyResources(this.TabControl, "TabControl");
            this.TabControl.Controls.Add(tabGeneral);
            this.TabControl.Controls.Add(tabIdentification);
            this.TabControl.Name = "TabControl";
            this.TabControl.SelectedIndex = 0;
            // 
            // timer
            // 
            this.timer.Enabled = true;
            this.timer.Interval = 1000;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // digiCentralSettings
            // 
            this.AcceptButton = this.buttonOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonApply);
            this.Controls.Add(this.TabControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "digiCentralSettings";
            tabGeneral.ResumeLayout(false);
            tableLayoutdigiCentral.ResumeLayout(false);
            tableLayoutdigiCentral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericPortNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericProxyPortNumber)).EndInit();
            tabIdentification.ResumeLayout(false);
            tableLayoutIdentification.ResumeLayout(false);
            tableLayoutIdentification.PerformLayout();
            this.TabControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TabControl TabControl;
        private System.Windows.Forms.TextBox textBoxHostName;
        private System.Windows.Forms.Button buttonTestServer;
        private System.Windows.Forms.NumericUpDown numericPortNumber;
        private System.Windows.Forms.Label labelSOCKSProxy;
        private System.Windows.Forms.Label labelProxyPortNumber;
        private System.Windows.Forms.TextBox textBoxProxyServer;
        private System.Windows.Forms.NumericUpDown numericProxyPortNumber;
        private System.Windows.Forms.RadioButton radioButtonSOCKS4;
        private System.Windows.Forms.RadioButton radioButtonSOCKS5;
        private System.Windows.Forms.Label labelProxyUsername;
        private System.Windows.Forms.TextBox textBoxProxyUsername;
        private System.Windows.Forms.Label labelProxyPassword;
        private System.Windows.Forms.TextBox textBoxProxyPassword;
        private System.Windows.Forms.TextBox textBoxSerialNumber;
        private System.Windows.Forms.TextBox textBoxPWD;
        private System.Windows.Forms.Button buttonTestIdentification;
        private System.Windows.Forms.Button buttonClear;
        private System.Windows.Forms.CheckBox checkBoxdigiCentral;
        private System.Windows.Forms.CheckBox checkBoxdigiCentralUseProxy;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonApply;
        private System.Windows.Forms.Timer timer;
    }
}
