namespace digiConnect
{
    partial class ConfigureLAN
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigureLAN));
            this.labelNetwork = new System.Windows.Forms.Label();
            this.radioButtonDHCP = new System.Windows.Forms.RadioButton();
            this.radioButtonManual = new System.Windows.Forms.RadioButton();
            this.textBoxIPAddress = new IPAddressControlLib.IPAddressControl();
            this.textBoxSubnet = new IPAddressControlLib.IPAddressControl();
            this.textBoxGateway = new IPAddressControlLib.IPAddressControl();
            this.textBoxPreferredDNS = new IPAddressControlLib.IPAddressControl();
            this.textBoxAlternateDNS = new IPAddressControlLib.IPAddressControl();
            System.Windows.Forms.TableLayoutPanel tableLayoutLANConfiguration = new System.Windows.Forms.TableLayoutPanel();
            System.Windows.Forms.Label label21 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label22 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label23 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label24 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label25 = new System.Windows.Forms.Label();
            tableLayoutLANConfiguration.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutLANConfiguration
            // 
            resources.ApplyResources(tableLayoutLANConfiguration, "tableLayoutLANConfiguration");
            tableLayoutLANConfiguration.Controls.Add(this.labelNetwork, 0, 1);
            tableLayoutLANConfiguration.Controls.Add(this.radioButtonDHCP, 1, 3);
            tableLayoutLANConfiguration.Controls.Add(this.radioButtonManual, 1, 4);
            tableLayoutLANConfiguration.Controls.Add(label21, 2, 5);
            tableLayoutLANConfiguration.Controls.Add(label22, 2, 6);
            tableLayoutLANConfiguration.Controls.Add(label23, 2, 7);
            tableLayoutLANConfiguration.Controls.Add(label24, 2, 8);
            tableLayoutLANConfiguration.Controls.Add(label25, 2, 9);
            tableLayoutLANConfiguration.Controls.Add(this.textBoxIPAddress, 3, 5);
            tableLayoutLANConfiguration.Controls.Add(this.textBoxSubnet, 3, 6);
            tableLayoutLANConfiguration.Controls.Add(this.textBoxGateway, 3, 7);
            tableLayoutLANConfiguration.Controls.Add(this.textBoxPreferredDNS, 3, 8);
            tableLayoutLANConfiguration.Controls.Add(this.textBoxAlternateDNS, 3, 9);
            tableLayoutLANConfiguration.Name = "tableLayoutLANConfiguration";
            tableLayoutLANConfiguration.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.tableLayoutLANConfiguration_CellPaint);
            // 
            // labelNetwork
            // 
            resources.ApplyResources(this.labelNetwork, "labelNetwork");
            tableLayoutLANConfiguration.SetColumnSpan(this.labelNetwork, 5);
            this.labelNetwork.Name = "labelNetwork";
            // 
            // radioButtonDHCP
            // 
            resources.ApplyResources(this.radioButtonDHCP, "radioButtonDHCP");
            tableLayoutLANConfiguration.SetColumnSpan(this.radioButtonDHCP, 5);
            this.radioButtonDHCP.Name = "radioButtonDHCP";
            this.radioButtonDHCP.TabStop = true;
            this.radioButtonDHCP.UseVisualStyleBackColor = true;
            this.radioButtonDHCP.CheckedChanged += new System.EventHandler(this.radioButtonDHCP_CheckedChanged);
            // 
            // radioButtonManual
            // 
            resources.ApplyResources(this.radioButtonManual, "radioButtonManual");
            tableLayoutLANConfiguration.SetColumnSpan(this.radioButtonManual, 4);
            this.radioButtonManual.Name = "radioButtonManual";
            this.radioButtonManual.TabStop = true;
            this.radioButtonManual.UseVisualStyleBackColor = true;
            this.radioButtonManual.CheckedChanged += new System.EventHandler(this.radioButtonDHCP_CheckedChanged);
            // 
            // label21
            // 
            resources.ApplyResources(label21, "label21");
            label21.Name = "label21";
            // 
            // label22
            // 
            resources.ApplyResources(label22, "label22");
            label22.Name = "label22";
            // 
            // label23
            // 
            resources.ApplyResources(label23, "label23");
            label23.Name = "label23";
            // 
            // label24
            // 
            resources.ApplyResources(label24, "label24");
            label24.Name = "label24";
            // 
            // label25
            // 
            resources.ApplyResources(label25, "label25");
            label25.Name = "label25";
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
            // ConfigureLAN
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(tableLayoutLANConfiguration);
            this.Name = "ConfigureLAN";
            tableLayoutLANConfiguration.ResumeLayout(false);
            tableLayoutLANConfiguration.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.RadioButton radioButtonDHCP;
        private System.Windows.Forms.RadioButton radioButtonManual;
        private IPAddressControlLib.IPAddressControl textBoxIPAddress;
        private IPAddressControlLib.IPAddressControl textBoxSubnet;
        private IPAddressControlLib.IPAddressControl textBoxGateway;
        private IPAddressControlLib.IPAddressControl textBoxPreferredDNS;
        private IPAddressControlLib.IPAddressControl textBoxAlternateDNS;
        private System.Windows.Forms.Label labelNetwork;
    }
}
