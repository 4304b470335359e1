namespace digiConnect
{
    partial class ConfigureServer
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
            System.Windows.Forms.TableLayoutPanel tableLayoutModemConfiguration;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigureServer));
            this.numericPortNumber = new System.Windows.Forms.NumericUpDown();
            this.textBoxHostName = new System.Windows.Forms.TextBox();
            this.labeldigiCentral = new System.Windows.Forms.Label();
            this.labelServerSettings = new System.Windows.Forms.Label();
            this.labelServerType = new System.Windows.Forms.Label();
            this.comboBoxType = new System.Windows.Forms.ComboBox();
            tableLayoutModemConfiguration = new System.Windows.Forms.TableLayoutPanel();
            System.Windows.Forms.Label label10 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label9 = new System.Windows.Forms.Label();
            tableLayoutModemConfiguration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericPortNumber)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutModemConfiguration
            // 
            resources.ApplyResources(tableLayoutModemConfiguration, "tableLayoutModemConfiguration");
            tableLayoutModemConfiguration.Controls.Add(this.numericPortNumber, 2, 6);
            tableLayoutModemConfiguration.Controls.Add(label10, 1, 6);
            tableLayoutModemConfiguration.Controls.Add(this.textBoxHostName, 2, 5);
            tableLayoutModemConfiguration.Controls.Add(label9, 1, 5);
            tableLayoutModemConfiguration.Controls.Add(this.labeldigiCentral, 0, 1);
            tableLayoutModemConfiguration.Controls.Add(this.labelServerSettings, 0, 2);
            tableLayoutModemConfiguration.Controls.Add(this.labelServerType, 1, 4);
            tableLayoutModemConfiguration.Controls.Add(this.comboBoxType, 2, 4);
            tableLayoutModemConfiguration.Name = "tableLayoutModemConfiguration";
            tableLayoutModemConfiguration.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.tableLayoutModemConfiguration_CellPaint);
            // 
            // numericPortNumber
            // 
            resources.ApplyResources(this.numericPortNumber, "numericPortNumber");
            this.numericPortNumber.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numericPortNumber.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericPortNumber.Name = "numericPortNumber";
            this.numericPortNumber.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label10
            // 
            resources.ApplyResources(label10, "label10");
            label10.Name = "label10";
            // 
            // textBoxHostName
            // 
            resources.ApplyResources(this.textBoxHostName, "textBoxHostName");
            tableLayoutModemConfiguration.SetColumnSpan(this.textBoxHostName, 2);
            this.textBoxHostName.Name = "textBoxHostName";
            // 
            // label9
            // 
            resources.ApplyResources(label9, "label9");
            label9.Name = "label9";
            // 
            // labeldigiCentral
            // 
            resources.ApplyResources(this.labeldigiCentral, "labeldigiCentral");
            tableLayoutModemConfiguration.SetColumnSpan(this.labeldigiCentral, 5);
            this.labeldigiCentral.Name = "labeldigiCentral";
            // 
            // labelServerSettings
            // 
            resources.ApplyResources(this.labelServerSettings, "labelServerSettings");
            tableLayoutModemConfiguration.SetColumnSpan(this.labelServerSettings, 5);
            this.labelServerSettings.Name = "labelServerSettings";
            // 
            // labelServerType
            // 
            resources.ApplyResources(this.labelServerType, "labelServerType");
            this.labelServerType.Name = "labelServerType";
            // 
            // comboBoxType
            // 
            resources.ApplyResources(this.comboBoxType, "comboBoxType");
            tableLayoutModemConfiguration.SetColumnSpan(this.comboBoxType, 2);
            this.comboBoxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxType.FormattingEnabled = true;
            this.comboBoxType.Name = "comboBoxType";
            this.comboBoxType.SelectionChangeCommitted += new System.EventHandler(this.comboBoxType_SelectionChangeCommitted);
            // 
            // ConfigureServer
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(tableLayoutModemConfiguration);
            this.Name = "ConfigureServer";
            tableLayoutModemConfiguration.ResumeLayout(false);
            tableLayoutModemConfiguration.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericPortNumber)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.NumericUpDown numericPortNumber;
        private System.Windows.Forms.TextBox textBoxHostName;
        private System.Windows.Forms.Label labeldigiCentral;
        private System.Windows.Forms.Label labelServerSettings;
        private System.Windows.Forms.Label labelServerType;
        private System.Windows.Forms.ComboBox comboBoxType;
    }
}
