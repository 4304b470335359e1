namespace digiConnect
{
    partial class ConfigureMobileNetwork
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigureMobileNetwork));
            this.textBoxIMEINumber = new System.Windows.Forms.TextBox();
            this.textBoxSIMNumber = new System.Windows.Forms.TextBox();
            this.textBoxPassword = new System.Windows.Forms.TextBox();
            this.textBoxUser = new System.Windows.Forms.TextBox();
            this.labelMobileNetwork = new System.Windows.Forms.Label();
            this.textBoxNetworkID = new System.Windows.Forms.TextBox();
            this.textBoxNetworkName = new System.Windows.Forms.TextBox();
            this.textBoxAPN = new System.Windows.Forms.TextBox();
            this.buttonAutoFill = new System.Windows.Forms.Button();
            this.textBoxPIN = new System.Windows.Forms.TextBox();
            System.Windows.Forms.Label label15 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label14 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label12 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label13 = new System.Windows.Forms.Label();
            System.Windows.Forms.TableLayoutPanel tableLayoutModemConfiguration = new System.Windows.Forms.TableLayoutPanel();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label3 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label4 = new System.Windows.Forms.Label();
            tableLayoutModemConfiguration.SuspendLayout();
            this.SuspendLayout();
            // 
            // label15
            // 
            resources.ApplyResources(label15, "label15");
            label15.Name = "label15";
            // 
            // label14
            // 
            resources.ApplyResources(label14, "label14");
            label14.Name = "label14";
            // 
            // label12
            // 
            resources.ApplyResources(label12, "label12");
            label12.Name = "label12";
            // 
            // label13
            // 
            resources.ApplyResources(label13, "label13");
            label13.Name = "label13";
            // 
            // tableLayoutModemConfiguration
            // 
            resources.ApplyResources(tableLayoutModemConfiguration, "tableLayoutModemConfiguration");
            tableLayoutModemConfiguration.Controls.Add(this.textBoxIMEINumber, 2, 5);
            tableLayoutModemConfiguration.Controls.Add(this.textBoxSIMNumber, 2, 4);
            tableLayoutModemConfiguration.Controls.Add(this.textBoxPassword, 2, 8);
            tableLayoutModemConfiguration.Controls.Add(label15, 1, 8);
            tableLayoutModemConfiguration.Controls.Add(this.textBoxUser, 2, 7);
            tableLayoutModemConfiguration.Controls.Add(label14, 1, 7);
            tableLayoutModemConfiguration.Controls.Add(this.labelMobileNetwork, 0, 1);
            tableLayoutModemConfiguration.Controls.Add(label12, 1, 3);
            tableLayoutModemConfiguration.Controls.Add(this.textBoxNetworkID, 2, 3);
            tableLayoutModemConfiguration.Controls.Add(this.textBoxNetworkName, 3, 3);
            tableLayoutModemConfiguration.Controls.Add(label13, 1, 6);
            tableLayoutModemConfiguration.Controls.Add(this.textBoxAPN, 2, 6);
            tableLayoutModemConfiguration.Controls.Add(this.buttonAutoFill, 4, 3);
            tableLayoutModemConfiguration.Controls.Add(label1, 1, 4);
            tableLayoutModemConfiguration.Controls.Add(label2, 1, 5);
            tableLayoutModemConfiguration.Controls.Add(label3, 1, 10);
            tableLayoutModemConfiguration.Controls.Add(label4, 1, 12);
            tableLayoutModemConfiguration.Controls.Add(this.textBoxPIN, 2, 12);
            tableLayoutModemConfiguration.Name = "tableLayoutModemConfiguration";
            tableLayoutModemConfiguration.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.tableLayoutModemConfiguration_CellPaint);
            // 
            // textBoxIMEINumber
            // 
            tableLayoutModemConfiguration.SetColumnSpan(this.textBoxIMEINumber, 2);
            resources.ApplyResources(this.textBoxIMEINumber, "textBoxIMEINumber");
            this.textBoxIMEINumber.Name = "textBoxIMEINumber";
            this.textBoxIMEINumber.ReadOnly = true;
            // 
            // textBoxSIMNumber
            // 
            tableLayoutModemConfiguration.SetColumnSpan(this.textBoxSIMNumber, 2);
            resources.ApplyResources(this.textBoxSIMNumber, "textBoxSIMNumber");
            this.textBoxSIMNumber.Name = "textBoxSIMNumber";
            this.textBoxSIMNumber.ReadOnly = true;
            // 
            // textBoxPassword
            // 
            tableLayoutModemConfiguration.SetColumnSpan(this.textBoxPassword, 2);
            resources.ApplyResources(this.textBoxPassword, "textBoxPassword");
            this.textBoxPassword.Name = "textBoxPassword";
            // 
            // textBoxUser
            // 
            tableLayoutModemConfiguration.SetColumnSpan(this.textBoxUser, 2);
            resources.ApplyResources(this.textBoxUser, "textBoxUser");
            this.textBoxUser.Name = "textBoxUser";
            // 
            // labelMobileNetwork
            // 
            resources.ApplyResources(this.labelMobileNetwork, "labelMobileNetwork");
            tableLayoutModemConfiguration.SetColumnSpan(this.labelMobileNetwork, 5);
            this.labelMobileNetwork.Name = "labelMobileNetwork";
            // 
            // textBoxNetworkID
            // 
            resources.ApplyResources(this.textBoxNetworkID, "textBoxNetworkID");
            this.textBoxNetworkID.Name = "textBoxNetworkID";
            this.textBoxNetworkID.ReadOnly = true;
            // 
            // textBoxNetworkName
            // 
            resources.ApplyResources(this.textBoxNetworkName, "textBoxNetworkName");
            this.textBoxNetworkName.Name = "textBoxNetworkName";
            this.textBoxNetworkName.ReadOnly = true;
            // 
            // textBoxAPN
            // 
            tableLayoutModemConfiguration.SetColumnSpan(this.textBoxAPN, 2);
            resources.ApplyResources(this.textBoxAPN, "textBoxAPN");
            this.textBoxAPN.Name = "textBoxAPN";
            // 
            // buttonAutoFill
            // 
            resources.ApplyResources(this.buttonAutoFill, "buttonAutoFill");
            this.buttonAutoFill.Name = "buttonAutoFill";
            this.buttonAutoFill.UseVisualStyleBackColor = true;
            this.buttonAutoFill.Click += new System.EventHandler(this.buttonAutoFill_Click);
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(label2, "label2");
            label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(label3, "label3");
            tableLayoutModemConfiguration.SetColumnSpan(label3, 4);
            label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(label4, "label4");
            label4.Name = "label4";
            // 
            // textBoxPIN
            // 
            tableLayoutModemConfiguration.SetColumnSpan(this.textBoxPIN, 2);
            resources.ApplyResources(this.textBoxPIN, "textBoxPIN");
            this.textBoxPIN.Name = "textBoxPIN";
            // 
            // ConfigureMobileNetwork
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(tableLayoutModemConfiguration);
            this.Name = "ConfigureMobileNetwork";
            tableLayoutModemConfiguration.ResumeLayout(false);
            tableLayoutModemConfiguration.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox textBoxPassword;
        private System.Windows.Forms.TextBox textBoxUser;
        private System.Windows.Forms.TextBox textBoxNetworkID;
        private System.Windows.Forms.TextBox textBoxNetworkName;
        private System.Windows.Forms.TextBox textBoxAPN;
        private System.Windows.Forms.Label labelMobileNetwork;
        private System.Windows.Forms.Button buttonAutoFill;
        private System.Windows.Forms.TextBox textBoxIMEINumber;
        private System.Windows.Forms.TextBox textBoxSIMNumber;
        private System.Windows.Forms.TextBox textBoxPIN;
    }
}
