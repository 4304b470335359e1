namespace digiConnect
{
    partial class ConfigureWifiAdaptor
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
            System.Windows.Forms.Label label1;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigureWifiAdaptor));
            this.textBoxHostname = new System.Windows.Forms.TextBox();
            this.numericPortNumber = new System.Windows.Forms.NumericUpDown();
            this.listNetworks = new System.Windows.Forms.ListBox();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.buttonRemove = new System.Windows.Forms.Button();
            label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label4 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label5 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label6 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label7 = new System.Windows.Forms.Label();
            System.Windows.Forms.TableLayoutPanel tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericPortNumber)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            tableLayoutPanel.SetColumnSpan(label1, 3);
            label1.Name = "label1";
            // 
            // label4
            // 
            resources.ApplyResources(label4, "label4");
            tableLayoutPanel.SetColumnSpan(label4, 3);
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
            // label7
            // 
            resources.ApplyResources(label7, "label7");
            label7.Name = "label7";
            // 
            // tableLayoutPanel
            // 
            resources.ApplyResources(tableLayoutPanel, "tableLayoutPanel");
            tableLayoutPanel.Controls.Add(label1, 0, 1);
            tableLayoutPanel.Controls.Add(label4, 0, 5);
            tableLayoutPanel.Controls.Add(label5, 1, 6);
            tableLayoutPanel.Controls.Add(this.textBoxHostname, 2, 6);
            tableLayoutPanel.Controls.Add(label6, 1, 7);
            tableLayoutPanel.Controls.Add(this.numericPortNumber, 2, 7);
            tableLayoutPanel.Controls.Add(this.listNetworks, 2, 2);
            tableLayoutPanel.Controls.Add(label7, 1, 2);
            tableLayoutPanel.Controls.Add(this.buttonAdd, 3, 2);
            tableLayoutPanel.Controls.Add(this.buttonRemove, 3, 3);
            tableLayoutPanel.Name = "tableLayoutPanel";
            tableLayoutPanel.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.tableLayoutPanel_CellPaint);
            // 
            // textBoxHostname
            // 
            resources.ApplyResources(this.textBoxHostname, "textBoxHostname");
            this.textBoxHostname.Name = "textBoxHostname";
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
            // listNetworks
            // 
            resources.ApplyResources(this.listNetworks, "listNetworks");
            this.listNetworks.FormattingEnabled = true;
            this.listNetworks.Name = "listNetworks";
            tableLayoutPanel.SetRowSpan(this.listNetworks, 2);
            this.listNetworks.SelectedIndexChanged += new System.EventHandler(this.listNetworks_SelectedIndexChanged);
            // 
            // buttonAdd
            // 
            resources.ApplyResources(this.buttonAdd, "buttonAdd");
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonRemove
            // 
            resources.ApplyResources(this.buttonRemove, "buttonRemove");
            this.buttonRemove.Name = "buttonRemove";
            this.buttonRemove.UseVisualStyleBackColor = true;
            this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
            // 
            // ConfigureWifiAdaptor
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(tableLayoutPanel);
            this.Name = "ConfigureWifiAdaptor";
            tableLayoutPanel.ResumeLayout(false);
            tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericPortNumber)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TextBox textBoxHostname;
        private System.Windows.Forms.NumericUpDown numericPortNumber;
        private System.Windows.Forms.ListBox listNetworks;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.Button buttonRemove;
    }
}
