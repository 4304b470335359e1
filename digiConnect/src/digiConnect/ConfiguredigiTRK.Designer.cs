namespace digiConnect
{
    partial class ConfiguredigiTRK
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfiguredigiTRK));
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.labelManual = new System.Windows.Forms.Label();
            this.labelCodePage = new System.Windows.Forms.Label();
            this.labelRegistration = new System.Windows.Forms.Label();
            this.comboCodePage = new System.Windows.Forms.ComboBox();
            this.textBoxRegistration = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
            this.tableLayoutPanel.Controls.Add(this.labelManual, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.labelCodePage, 1, 3);
            this.tableLayoutPanel.Controls.Add(this.labelRegistration, 1, 4);
            this.tableLayoutPanel.Controls.Add(this.comboCodePage, 2, 3);
            this.tableLayoutPanel.Controls.Add(this.textBoxRegistration, 2, 4);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.tableLayoutPanel_CellPaint);
            // 
            // labelManual
            // 
            resources.ApplyResources(this.labelManual, "labelManual");
            this.tableLayoutPanel.SetColumnSpan(this.labelManual, 5);
            this.labelManual.Name = "labelManual";
            // 
            // labelCodePage
            // 
            resources.ApplyResources(this.labelCodePage, "labelCodePage");
            this.labelCodePage.Name = "labelCodePage";
            // 
            // labelRegistration
            // 
            resources.ApplyResources(this.labelRegistration, "labelRegistration");
            this.labelRegistration.Name = "labelRegistration";
            // 
            // comboCodePage
            // 
            this.tableLayoutPanel.SetColumnSpan(this.comboCodePage, 2);
            this.comboCodePage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCodePage.FormattingEnabled = true;
            resources.ApplyResources(this.comboCodePage, "comboCodePage");
            this.comboCodePage.Name = "comboCodePage";
            // 
            // textBoxRegistration
            // 
            this.tableLayoutPanel.SetColumnSpan(this.textBoxRegistration, 2);
            resources.ApplyResources(this.textBoxRegistration, "textBoxRegistration");
            this.textBoxRegistration.Name = "textBoxRegistration";
            // 
            // ConfiguredigiTRK
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "ConfiguredigiTRK";
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private System.Windows.Forms.Label labelManual;
        private System.Windows.Forms.Label labelCodePage;
        private System.Windows.Forms.Label labelRegistration;
        private System.Windows.Forms.ComboBox comboCodePage;
        private System.Windows.Forms.TextBox textBoxRegistration;
    }
}
