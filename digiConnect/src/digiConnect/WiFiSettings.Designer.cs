namespace digiConnect
{
    partial class WiFiSettings
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.TabPage tabPage1;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WiFiSettings));
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.TabPage tabPage2;
            System.Windows.Forms.TableLayoutPanel tpnlNetwork;
            System.Windows.Forms.Label label7;
            System.Windows.Forms.Label lblIPAddress;
            System.Windows.Forms.Label lblSubnet;
            System.Windows.Forms.Label lblGateway;
            System.Windows.Forms.Label lblPreferredDNS;
            System.Windows.Forms.Label lblAlternateDNS;
            System.Windows.Forms.TabPage tabPage3;
            System.Windows.Forms.TableLayoutPanel tableLayoutdigiCentral;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label label6;
            System.Windows.Forms.Label lblSOCKSProxy;
            System.Windows.Forms.Label lblProxyPortNumber;
            System.Windows.Forms.Label lblProxyUsername;
            System.Windows.Forms.Label lblProxyPassword;
            this.tableLayoutPanelWiFi = new System.Windows.Forms.TableLayoutPanel();
            this.comboBoxSecurityMode = new System.Windows.Forms.ComboBox();
            this.labelEncryption = new System.Windows.Forms.Label();
            this.comboBoxEncryption = new System.Windows.Forms.ComboBox();
            this.textBoxPassphrase = new System.Windows.Forms.TextBox();
            this.textBoxKey = new System.Windows.Forms.TextBox();
            this.comboBoxSSID = new System.Windows.Forms.ComboBox();
            this.radioButtonKey = new System.Windows.Forms.RadioButton();
            this.labelPassphrase = new System.Windows.Forms.Label();
            this.radioButtonPassphrase = new System.Windows.Forms.RadioButton();
            this.radioButtonDHCP = new System.Windows.Forms.RadioButton();
            this.radioButtonManual = new System.Windows.Forms.RadioButton();
            this.textBoxIPAddress = new IPAddressControlLib.IPAddressControl();
            this.textBoxSubnet = new IPAddressControlLib.IPAddressControl();
            this.textBoxGateway = new IPAddressControlLib.IPAddressControl();
            this.textBoxPreferredDNS = new IPAddressControlLib.IPAddressControl();
            this.textBoxAlternateDNS = new IPAddressControlLib.IPAddressControl();
            this.textBoxHostName = new System.Windows.Forms.TextBox();
            this.numericPortNumber = new System.Windows.Forms.NumericUpDown();
            this.checkBoxUseProxy = new System.Windows.Forms.CheckBox();
            this.textBoxProxyServer = new System.Windows.Forms.TextBox();
            this.numericProxyPortNumber = new System.Windows.Forms.NumericUpDown();
            this.radioButtonSOCKS4 = new System.Windows.Forms.RadioButton();
            this.radioButtonSOCKS5 = new System.Windows.Forms.RadioButton();
            this.textBoxProxyUsername = new System.Windows.Forms.TextBox();
            this.textBoxProxyPassword = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonApply = new System.Windows.Forms.Button();
            this.tabControl = new System.Windows.Forms.TabControl();
            tabPage1 = new System.Windows.Forms.TabPage();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            tabPage2 = new System.Windows.Forms.TabPage();
            tpnlNetwork = new System.Windows.Forms.TableLayoutPanel();
            label7 = new System.Windows.Forms.Label();
            lblIPAddress = new System.Windows.Forms.Label();
            lblSubnet = new System.Windows.Forms.Label();
            lblGateway = new System.Windows.Forms.Label();
            lblPreferredDNS = new System.Windows.Forms.Label();
            lblAlternateDNS = new System.Windows.Forms.Label();
            tabPage3 = new System.Windows.Forms.TabPage();
            tableLayoutdigiCentral = new System.Windows.Forms.TableLayoutPanel();
            label4 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            lblSOCKSProxy = new System.Windows.Forms.Label();
            lblProxyPortNumber = new System.Windows.Forms.Label();
            lblProxyUsername = new System.Windows.Forms.Label();
            lblProxyPassword = new System.Windows.Forms.Label();
            tabPage1.SuspendLayout();
            this.tableLayoutPanelWiFi.SuspendLayout();
            tabPage2.SuspendLayout();
            tpnlNetwork.SuspendLayout();
            tabPage3.SuspendLayout();
            tableLayoutdigiCentral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericPortNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericProxyPortNumber)).BeginInit();
            this.tabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPage1
            // 
            resources.ApplyResources(tabPage1, "tabPage1");
            tabPage1.Controls.Add(this.tableLayoutPanelWiFi);
            tabPage1.Name = "tabPage1";
            tabPage1.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanelWiFi
            // 
            resources.ApplyResources(this.tableLayoutPanelWiFi, "tableLayoutPanelWiFi");
            this.tableLayoutPanelWiFi.Controls.Add(label1, 0, 0);
            this.tableLayoutPanelWiFi.Controls.Add(label2, 1, 3);
            this.tableLayoutPanelWiFi.Controls.Add(this.comboBoxSecurityMode, 2, 3);
            this.tableLayoutPanelWiFi.Controls.Add(this.labelEncryption, 1, 5);
            this.tableLayoutPanelWiFi.Controls.Add(this.comboBoxEncryption, 2, 5);
            this.tableLayoutPanelWiFi.Controls.Add(this.textBoxPassphrase, 2, 6);
            this.tableLayoutPanelWiFi.Controls.Add(this.textBoxKey, 2, 7);
            this.tableLayoutPanelWiFi.Controls.Add(label3, 1, 2);
            this.tableLayoutPanelWiFi.Controls.Add(this.comboBoxSSID, 2, 2);
            this.tableLayoutPanelWiFi.Controls.Add(this.radioButtonKey, 1, 7);
            this.tableLayoutPanelWiFi.Controls.Add(this.labelPassphrase, 1, 6);
            this.tableLayoutPanelWiFi.Controls.Add(this.radioButtonPassphrase, 1, 8);
            this.tableLayoutPanelWiFi.Name = "tableLayoutPanelWiFi";
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            this.tableLayoutPanelWiFi.SetColumnSpan(label1, 4);
            label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(label2, "label2");
            label2.Name = "label2";
            // 
            // comboBoxSecurityMode
            // 
            resources.ApplyResources(this.comboBoxSecurityMode, "comboBoxSecurityMode");
            this.comboBoxSecurityMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSecurityMode.FormattingEnabled = true;
            this.comboBoxSecurityMode.Items.AddRange(new object[] {
            resources.GetString("comboBoxSecurityMode.Items"),
            resources.GetString("comboBoxSecurityMode.Items1"),
            resources.GetString("comboBoxSecurityMode.Items2"),
            resources.GetString("comboBoxSecurityMode.Items3")});
            this.comboBoxSecurityMode.Name = "comboBoxSecurityMode";
            this.comboBoxSecurityMode.SelectedIndexChanged += new System.EventHandler(this.comboBoxSecurityMode_SelectedIndexChanged);
            // 
            // labelEncryption
            // 
            resources.ApplyResources(this.labelEncryption, "labelEncryption");
            this.labelEncryption.Name = "labelEncryption";
            // 
            // comboBoxEncryption
            // 
            resources.ApplyResources(this.comboBoxEncryption, "comboBoxEncryption");
            this.comboBoxEncryption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEncryption.FormattingEnabled = true;
            this.comboBoxEncryption.Name = "comboBoxEncryption";
            // 
            // textBoxPassphrase
            // 
            resources.ApplyResources(this.textBoxPassphrase, "textBoxPassphrase");
            this.textBoxPassphrase.Name = "textBoxPassphrase";
            this.textBoxPassphrase.TextChanged += new System.EventHandler(this.textBoxPassword_TextChanged);
            // 
            // textBoxKey
            // 
            resources.ApplyResources(this.textBoxKey, "textBoxKey");
            this.textBoxKey.Name = "textBoxKey";
            this.textBoxKey.TextChanged += new System.EventHandler(this.textBoxPassword_TextChanged);
            // 
            // label3
            // 
            resources.ApplyResources(label3, "label3");
            label3.Name = "label3";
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
            // radioButtonKey
            // 
            resources.ApplyResources(this.radioButtonKey, "radioButtonKey");
            this.radioButtonKey.Name = "radioButtonKey";
            this.radioButtonKey.TabStop = true;
            this.radioButtonKey.UseVisualStyleBackColor = true;
            // 
            // labelPassphrase
            // 
            resources.ApplyResources(this.labelPassphrase, "labelPassphrase");
            this.labelPassphrase.Name = "labelPassphrase";
            // 
            // radioButtonPassphrase
            // 
            resources.ApplyResources(this.radioButtonPassphrase, "radioButtonPassphrase");
            this.radioButtonPassphrase.Name = "radioButtonPassphrase";
            this.radioButtonPassphrase.TabStop = true;
            this.radioButtonPassphrase.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            resources.ApplyResources(tabPage2, "tabPage2");
            tabPage2.Controls.Add(tpnlNetwork);
            tabPage2.Name = "tabPage2";
            tabPage2.UseVisualStyleBackColor = true;
            // 
            // tpnlNetwork
            // 
            resources.ApplyResources(tpnlNetwork, "tpnlNetwork");
            tpnlNetwork.Controls.Add(label7, 0, 0);
            tpnlNetwork.Controls.Add(this.radioButtonDHCP, 1, 2);
            tpnlNetwork.Controls.Add(this.radioButtonManual, 1, 3);
            tpnlNetwork.Controls.Add(lblIPAddress, 2, 4);
            tpnlNetwork.Controls.Add(this.textBoxIPAddress, 3, 4);
            tpnlNetwork.Controls.Add(lblSubnet, 2, 5);
            tpnlNetwork.Controls.Add(this.textBoxSubnet, 3, 5);
            tpnlNetwork.Controls.Add(lblGateway, 2, 6);
            tpnlNetwork.Controls.Add(this.textBoxGateway, 3, 6);
            tpnlNetwork.Controls.Add(lblPreferredDNS, 2, 7);
            tpnlNetwork.Controls.Add(this.textBoxPreferredDNS, 3, 7);
            tpnlNetwork.Controls.Add(lblAlternateDNS, 2, 8);
            tpnlNetwork.Controls.Add(this.textBoxAlternateDNS, 3, 8);
            tpnlNetwork.Name = "tpnlNetwork";
            // 
            // label7
            // 
            resources.ApplyResources(label7, "label7");
            tpnlNetwork.SetColumnSpan(label7, 5);
            label7.Name = "label7";
            // 
            // radioButtonDHCP
            // 
            resources.ApplyResources(this.radioButtonDHCP, "radioButtonDHCP");
            tpnlNetwork.SetColumnSpan(this.radioButtonDHCP, 3);
            this.radioButtonDHCP.Name = "radioButtonDHCP";
            this.radioButtonDHCP.TabStop = true;
            this.radioButtonDHCP.UseVisualStyleBackColor = true;
            this.radioButtonDHCP.CheckedChanged += new System.EventHandler(this.radioButtonNetwork_CheckedChanged);
            // 
            // radioButtonManual
            // 
            resources.ApplyResources(this.radioButtonManual, "radioButtonManual");
            tpnlNetwork.SetColumnSpan(this.radioButtonManual, 3);
            this.radioButtonManual.Name = "radioButtonManual";
            this.radioButtonManual.TabStop = true;
            this.radioButtonManual.UseVisualStyleBackColor = true;
            this.radioButtonManual.CheckedChanged += new System.EventHandler(this.radioButtonNetwork_CheckedChanged);
            // 
            // lblIPAddress
            // 
            resources.ApplyResources(lblIPAddress, "lblIPAddress");
            lblIPAddress.Name = "lblIPAddress";
            // 
            // textBoxIPAddress
            // 
            resources.ApplyResources(this.textBoxIPAddress, "textBoxIPAddress");
            this.textBoxIPAddress.AllowInternalTab = false;
            this.textBoxIPAddress.AutoHeight = true;
            this.textBoxIPAddress.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxIPAddress.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBoxIPAddress.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.textBoxIPAddress.Name = "textBoxIPAddress";
            this.textBoxIPAddress.ReadOnly = false;
            // 
            // lblSubnet
            // 
            resources.ApplyResources(lblSubnet, "lblSubnet");
            lblSubnet.Name = "lblSubnet";
            // 
            // textBoxSubnet
            // 
            resources.ApplyResources(this.textBoxSubnet, "textBoxSubnet");
            this.textBoxSubnet.AllowInternalTab = false;
            this.textBoxSubnet.AutoHeight = true;
            this.textBoxSubnet.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxSubnet.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBoxSubnet.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.textBoxSubnet.Name = "textBoxSubnet";
            this.textBoxSubnet.ReadOnly = false;
            // 
            // lblGateway
            // 
            resources.ApplyResources(lblGateway, "lblGateway");
            lblGateway.Name = "lblGateway";
            // 
            // textBoxGateway
            // 
            resources.ApplyResources(this.textBoxGateway, "textBoxGateway");
            this.textBoxGateway.AllowInternalTab = false;
            this.textBoxGateway.AutoHeight = true;
            this.textBoxGateway.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxGateway.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBoxGateway.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.textBoxGateway.Name = "textBoxGateway";
            this.textBoxGateway.ReadOnly = false;
            // 
            // lblPreferredDNS
            // 
            resources.ApplyResources(lblPreferredDNS, "lblPreferredDNS");
            lblPreferredDNS.Name = "lblPreferredDNS";
            // 
            // textBoxPreferredDNS
            // 
            resources.ApplyResources(this.textBoxPreferredDNS, "textBoxPreferredDNS");
            this.textBoxPreferredDNS.AllowInternalTab = false;
            this.textBoxPreferredDNS.AutoHeight = true;
            this.textBoxPreferredDNS.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxPreferredDNS.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBoxPreferredDNS.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.textBoxPreferredDNS.Name = "textBoxPreferredDNS";
            this.textBoxPreferredDNS.ReadOnly = false;
            // 
            // lblAlternateDNS
            // 
            resources.ApplyResources(lblAlternateDNS, "lblAlternateDNS");
            lblAlternateDNS.Name = "lblAlternateDNS";
            // 
            // textBoxAlternateDNS
            // 
            resources.ApplyResources(this.textBoxAlternateDNS, "textBoxAlternateDNS");
            this.textBoxAlternateDNS.AllowInternalTab = false;
            this.textBoxAlternateDNS.AutoHeight = true;
            this.textBoxAlternateDNS.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxAlternateDNS.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBoxAlternateDNS.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.textBoxAlternateDNS.Name = "textBoxAlternateDNS";
            this.textBoxAlternateDNS.ReadOnly = false;
            // 
            // tabPage3
            // 
            resources.ApplyResources(tabPage3, "tabPage3");
            tabPage3.Controls.Add(tableLayoutdigiCentral);
            tabPage3.Name = "tabPage3";
            tabPage3.UseVisualStyleBackColor = true;
            // 
            // tableLayoutdigiCentral
            // 
            resources.ApplyResources(tableLayoutdigiCentral, "tableLayoutdigiCentral");
            tableLayoutdigiCentral.Controls.Add(label4, 0, 0);
            tableLayoutdigiCentral.Controls.Add(label5, 1, 2);
            tableLayoutdigiCentral.Controls.Add(label6, 1, 3);
            tableLayoutdigiCentral.Controls.Add(this.textBoxHostName, 2, 2);
            tableLayoutdigiCentral.Controls.Add(this.numericPortNumber, 2, 3);
            tableLayoutdigiCentral.Controls.Add(this.checkBoxUseProxy, 0, 5);
            tableLayoutdigiCentral.Controls.Add(lblSOCKSProxy, 1, 6);
            tableLayoutdigiCentral.Controls.Add(lblProxyPortNumber, 1, 7);
            tableLayoutdigiCentral.Controls.Add(this.textBoxProxyServer, 2, 6);
            tableLayoutdigiCentral.Controls.Add(this.numericProxyPortNumber, 2, 7);
            tableLayoutdigiCentral.Controls.Add(this.radioButtonSOCKS4, 1, 8);
            tableLayoutdigiCentral.Controls.Add(this.radioButtonSOCKS5, 2, 8);
            tableLayoutdigiCentral.Controls.Add(lblProxyUsername, 1, 9);
            tableLayoutdigiCentral.Controls.Add(this.textBoxProxyUsername, 2, 9);
            tableLayoutdigiCentral.Controls.Add(lblProxyPassword, 1, 10);
            tableLayoutdigiCentral.Controls.Add(this.textBoxProxyPassword, 2, 10);
            tableLayoutdigiCentral.Name = "tableLayoutdigiCentral";
            // 
            // label4
            // 
            resources.ApplyResources(label4, "label4");
            tableLayoutdigiCentral.SetColumnSpan(label4, 4);
            label4.Name = "label4";
            // 
            // label5
            // 
            resources.ApplyResources(label5, "label5");
            label5.Name = "label5";
            // 
            // label6
            // 
            resources.ApplyResources(label6, "label6");
            label6.Name = "label6";
            // 
            // textBoxHostName
            // 
            resources.ApplyResources(this.textBoxHostName, "textBoxHostName");
            this.textBoxHostName.Name = "textBoxHostName";
            // 
            // numericPortNumber
            // 
            resources.ApplyResources(this.numericPortNumber, "numericPortNumber");
            this.numericPortNumber.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericPortNumber.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericPortNumber.Name = "numericPortNumber";
            this.numericPortNumber.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // checkBoxUseProxy
            // 
            resources.ApplyResources(this.checkBoxUseProxy, "checkBoxUseProxy");
            tableLayoutdigiCentral.SetColumnSpan(this.checkBoxUseProxy, 3);
            this.checkBoxUseProxy.Name = "checkBoxUseProxy";
            this.checkBoxUseProxy.UseVisualStyleBackColor = true;
            this.checkBoxUseProxy.CheckedChanged += new System.EventHandler(this.checkBoxUseProxy_CheckedChanged);
            // 
            // lblSOCKSProxy
            // 
            resources.ApplyResources(lblSOCKSProxy, "lblSOCKSProxy");
            lblSOCKSProxy.Name = "lblSOCKSProxy";
            // 
            // lblProxyPortNumber
            // 
            resources.ApplyResources(lblProxyPortNumber, "lblProxyPortNumber");
            lblProxyPortNumber.Name = "lblProxyPortNumber";
            // 
            // textBoxProxyServer
            // 
            resources.ApplyResources(this.textBoxProxyServer, "textBoxProxyServer");
            this.textBoxProxyServer.Name = "textBoxProxyServer";
            // 
            // numericProxyPortNumber
            // 
            resources.ApplyResources(this.numericProxyPortNumber, "numericProxyPortNumber");
            this.numericProxyPortNumber.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericProxyPortNumber.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericProxyPortNumber.Name = "numericProxyPortNumber";
            this.numericProxyPortNumber.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // radioButtonSOCKS4
            // 
            resources.ApplyResources(this.radioButtonSOCKS4, "radioButtonSOCKS4");
            this.radioButtonSOCKS4.Name = "radioButtonSOCKS4";
            this.radioButtonSOCKS4.TabStop = true;
            this.radioButtonSOCKS4.UseVisualStyleBackColor = true;
            this.radioButtonSOCKS4.CheckedChanged += new System.EventHandler(this.radioButtonSOCKS_CheckChanged);
            // 
            // radioButtonSOCKS5
            // 
            resources.ApplyResources(this.radioButtonSOCKS5, "radioButtonSOCKS5");
            this.radioButtonSOCKS5.Name = "radioButtonSOCKS5";
            this.radioButtonSOCKS5.TabStop = true;
            this.radioButtonSOCKS5.UseVisualStyleBackColor = true;
            this.radioButtonSOCKS5.CheckedChanged += new System.EventHandler(this.radioButtonSOCKS_CheckChanged);
            // 
            // lblProxyUsername
            // 
            resources.ApplyResources(lblProxyUsername, "lblProxyUsername");
            lblProxyUsername.Name = "lblProxyUsername";
            // 
            // textBoxProxyUsername
            // 
            resources.ApplyResources(this.textBoxProxyUsername, "textBoxProxyUsername");
            this.textBoxProxyUsername.Name = "textBoxProxyUsername";
            // 
            // lblProxyPassword
            // 
            resources.ApplyResources(lblProxyPassword, "lblProxyPassword");
            lblProxyPassword.Name = "lblProxyPassword";
            // 
            // textBoxProxyPassword
            // 
            resources.ApplyResources(this.textBoxProxyPassword, "textBoxProxyPassword");
            this.textBoxProxyPassword.Name = "textBoxProxyPassword";
            this.textBoxProxyPassword.UseSystemPasswordChar = true;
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
            // 
            // buttonApply
            // 
            resources.ApplyResources(this.buttonApply, "buttonApply");
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.UseVisualStyleBackColor = true;
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // tabControl
            // 
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.Controls.Add(tabPage1);
            this.tabControl.Controls.Add(tabPage2);
            this.tabControl.Controls.Add(tabPage3);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            // 
            // WiFiSettings
            // 
            this.AcceptButton = this.buttonOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonApply);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WiFiSettings";
            tabPage1.ResumeLayout(false);
            this.tableLayoutPanelWiFi.ResumeLayout(false);
            this.tableLayoutPanelWiFi.PerformLayout();
            tabPage2.ResumeLayout(false);
            tpnlNetwork.ResumeLayout(false);
            tpnlNetwork.PerformLayout();
            tabPage3.ResumeLayout(false);
            tableLayoutdigiCentral.ResumeLayout(false);
            tableLayoutdigiCentral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericPortNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericProxyPortNumber)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonApply;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.ComboBox comboBoxSecurityMode;
        private System.Windows.Forms.ComboBox comboBoxEncryption;
        private System.Windows.Forms.Label labelPassphrase;
        private System.Windows.Forms.TextBox textBoxPassphrase;
        private System.Windows.Forms.TextBox textBoxKey;
        private System.Windows.Forms.TextBox textBoxHostName;
        private System.Windows.Forms.NumericUpDown numericPortNumber;
        private System.Windows.Forms.CheckBox checkBoxUseProxy;
        private System.Windows.Forms.TextBox textBoxProxyServer;
        private System.Windows.Forms.NumericUpDown numericProxyPortNumber;
        private System.Windows.Forms.RadioButton radioButtonSOCKS4;
        private System.Windows.Forms.RadioButton radioButtonSOCKS5;
        private System.Windows.Forms.TextBox textBoxProxyUsername;
        private System.Windows.Forms.TextBox textBoxProxyPassword;
        private System.Windows.Forms.Label labelEncryption;
        private System.Windows.Forms.ComboBox comboBoxSSID;
        private System.Windows.Forms.RadioButton radioButtonDHCP;
        private System.Windows.Forms.RadioButton radioButtonManual;
        private IPAddressControlLib.IPAddressControl textBoxIPAddress;
        private IPAddressControlLib.IPAddressControl textBoxSubnet;
        private IPAddressControlLib.IPAddressControl textBoxGateway;
        private IPAddressControlLib.IPAddressControl textBoxPreferredDNS;
        private IPAddressControlLib.IPAddressControl textBoxAlternateDNS;
        private System.Windows.Forms.RadioButton radioButtonKey;
        private System.Windows.Forms.RadioButton radioButtonPassphrase;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelWiFi;
    }
}
