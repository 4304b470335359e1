namespace digiConnect
{
    partial class ConfigureFileForwardingParameters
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigureFileForwardingParameters));
            this.label2 = new System.Windows.Forms.Label();
            this.comboBoxDestination = new System.Windows.Forms.ComboBox();
            this.labelServerWarning = new digiConnect.AutoGrowLabel();
            this.labelParameter7 = new System.Windows.Forms.Label();
            this.labelParameter6 = new System.Windows.Forms.Label();
            this.labelParameter5 = new System.Windows.Forms.Label();
            this.labelParameter4 = new System.Windows.Forms.Label();
            this.labelParameter3 = new System.Windows.Forms.Label();
            this.labelParameter2 = new System.Windows.Forms.Label();
            this.labelParameter1 = new System.Windows.Forms.Label();
            this.labelParameter0 = new System.Windows.Forms.Label();
            this.textBoxParameter7 = new System.Windows.Forms.TextBox();
            this.textBoxParameter6 = new System.Windows.Forms.TextBox();
            this.textBoxParameter5 = new System.Windows.Forms.TextBox();
            this.textBoxParameter4 = new System.Windows.Forms.TextBox();
            this.textBoxParameter3 = new System.Windows.Forms.TextBox();
            this.textBoxParameter2 = new System.Windows.Forms.TextBox();
            this.textBoxParameter0 = new System.Windows.Forms.TextBox();
            this.textBoxParameter1 = new System.Windows.Forms.TextBox();
            this.linkServerWarning = new System.Windows.Forms.LinkLabel();
            System.Windows.Forms.TableLayoutPanel tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label3 = new System.Windows.Forms.Label();
            tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            resources.ApplyResources(tableLayoutPanel, "tableLayoutPanel");
            tableLayoutPanel.Controls.Add(label1, 0, 1);
            tableLayoutPanel.Controls.Add(this.label2, 1, 2);
            tableLayoutPanel.Controls.Add(this.comboBoxDestination, 2, 2);
            tableLayoutPanel.Controls.Add(this.labelServerWarning, 2, 3);
            tableLayoutPanel.Controls.Add(label3, 0, 6);
            tableLayoutPanel.Controls.Add(this.labelParameter7, 1, 14);
            tableLayoutPanel.Controls.Add(this.labelParameter6, 1, 13);
            tableLayoutPanel.Controls.Add(this.labelParameter5, 1, 12);
            tableLayoutPanel.Controls.Add(this.labelParameter4, 1, 11);
            tableLayoutPanel.Controls.Add(this.labelParameter3, 1, 10);
            tableLayoutPanel.Controls.Add(this.labelParameter2, 1, 9);
            tableLayoutPanel.Controls.Add(this.labelParameter1, 1, 8);
            tableLayoutPanel.Controls.Add(this.labelParameter0, 1, 7);
            tableLayoutPanel.Controls.Add(this.textBoxParameter7, 2, 14);
            tableLayoutPanel.Controls.Add(this.textBoxParameter6, 2, 13);
            tableLayoutPanel.Controls.Add(this.textBoxParameter5, 2, 12);
            tableLayoutPanel.Controls.Add(this.textBoxParameter4, 2, 11);
            tableLayoutPanel.Controls.Add(this.textBoxParameter3, 2, 10);
            tableLayoutPanel.Controls.Add(this.textBoxParameter2, 2, 9);
            tableLayoutPanel.Controls.Add(this.textBoxParameter0, 2, 7);
            tableLayoutPanel.Controls.Add(this.textBoxParameter1, 2, 8);
            tableLayoutPanel.Controls.Add(this.linkServerWarning, 2, 4);
            tableLayoutPanel.Name = "tableLayoutPanel";
            tableLayoutPanel.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.tableLayoutPanel_CellPaint);
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            tableLayoutPanel.SetColumnSpan(label1, 3);
            label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // comboBoxDestination
            // 
            resources.ApplyResources(this.comboBoxDestination, "comboBoxDestination");
            this.comboBoxDestination.FormattingEnabled = true;
            this.comboBoxDestination.Name = "comboBoxDestination";
            this.comboBoxDestination.SelectedIndexChanged += new System.EventHandler(this.comboBoxDestination_SelectedIndexChanged);
            this.comboBoxDestination.Enter += new System.EventHandler(this.comboBoxDestination_Enter);
            this.comboBoxDestination.Leave += new System.EventHandler(this.comboBoxDestination_Leave);
            // 
            // labelServerWarning
            // 
            resources.ApplyResources(this.labelServerWarning, "labelServerWarning");
            this.labelServerWarning.Name = "labelServerWarning";
            // 
            // label3
            // 
            resources.ApplyResources(label3, "label3");
            tableLayoutPanel.SetColumnSpan(label3, 3);
            label3.Name = "label3";
            // 
            // labelParameter7
            // 
            resources.ApplyResources(this.labelParameter7, "labelParameter7");
            this.labelParameter7.Name = "labelParameter7";
            // 
            // labelParameter6
            // 
            resources.ApplyResources(this.labelParameter6, "labelParameter6");
            this.labelParameter6.Name = "labelParameter6";
            // 
            // labelParameter5
            // 
            resources.ApplyResources(this.labelParameter5, "labelParameter5");
            this.labelParameter5.Name = "labelParameter5";
            // 
            // labelParameter4
            // 
            resources.ApplyResources(this.labelParameter4, "labelParameter4");
            this.labelParameter4.Name = "labelParameter4";
            // 
            // labelParameter3
            // 
            resources.ApplyResources(this.labelParameter3, "labelParameter3");
            this.labelParameter3.Name = "labelParameter3";
            // 
            // labelParameter2
            // 
            resources.ApplyResources(this.labelParameter2, "labelParameter2");
            this.labelParameter2.Name = "labelParameter2";
            // 
            // labelParameter1
            // 
            resources.ApplyResources(this.labelParameter1, "labelParameter1");
            this.labelParameter1.Name = "labelParameter1";
            // 
            // labelParameter0
            // 
            resources.ApplyResources(this.labelParameter0, "labelParameter0");
            this.labelParameter0.Name = "labelParameter0";
            // 
            // textBoxParameter7
            // 
            resources.ApplyResources(this.textBoxParameter7, "textBoxParameter7");
            this.textBoxParameter7.Name = "textBoxParameter7";
            // 
            // textBoxParameter6
            // 
            resources.ApplyResources(this.textBoxParameter6, "textBoxParameter6");
            this.textBoxParameter6.Name = "textBoxParameter6";
            // 
            // textBoxParameter5
            // 
            resources.ApplyResources(this.textBoxParameter5, "textBoxParameter5");
            this.textBoxParameter5.Name = "textBoxParameter5";
            // 
            // textBoxParameter4
            // 
            resources.ApplyResources(this.textBoxParameter4, "textBoxParameter4");
            this.textBoxParameter4.Name = "textBoxParameter4";
            // 
            // textBoxParameter3
            // 
            resources.ApplyResources(this.textBoxParameter3, "textBoxParameter3");
            this.textBoxParameter3.Name = "textBoxParameter3";
            // 
            // textBoxParameter2
            // 
            resources.ApplyResources(this.textBoxParameter2, "textBoxParameter2");
            this.textBoxParameter2.Name = "textBoxParameter2";
            // 
            // textBoxParameter0
            // 
            resources.ApplyResources(this.textBoxParameter0, "textBoxParameter0");
            this.textBoxParameter0.Name = "textBoxParameter0";
            // 
            // textBoxParameter1
            // 
            resources.ApplyResources(this.textBoxParameter1, "textBoxParameter1");
            this.textBoxParameter1.Name = "textBoxParameter1";
            // 
            // linkServerWarning
            // 
            resources.ApplyResources(this.linkServerWarning, "linkServerWarning");
            this.linkServerWarning.Name = "linkServerWarning";
            this.linkServerWarning.TabStop = true;
            this.linkServerWarning.Click += new System.EventHandler(this.linkServerWarning_Click);
            // 
            // ConfigureFileForwardingParameters
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(tableLayoutPanel);
            this.Name = "ConfigureFileForwardingParameters";
            tableLayoutPanel.ResumeLayout(false);
            tableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBoxDestination;
        private AutoGrowLabel labelServerWarning;
        private System.Windows.Forms.Label labelParameter1;
        private System.Windows.Forms.TextBox textBoxParameter1;
        private System.Windows.Forms.TextBox textBoxParameter2;
        private System.Windows.Forms.Label labelParameter2;
        private System.Windows.Forms.Label labelParameter3;
        private System.Windows.Forms.TextBox textBoxParameter3;
        private System.Windows.Forms.Label labelParameter4;
        private System.Windows.Forms.TextBox textBoxParameter4;
        private System.Windows.Forms.Label labelParameter5;
        private System.Windows.Forms.TextBox textBoxParameter5;
        private System.Windows.Forms.Label labelParameter6;
        private System.Windows.Forms.TextBox textBoxParameter6;
        private System.Windows.Forms.Label labelParameter7;
        private System.Windows.Forms.TextBox textBoxParameter7;
        private System.Windows.Forms.Label labelParameter0;
        private System.Windows.Forms.TextBox textBoxParameter0;
        private System.Windows.Forms.LinkLabel linkServerWarning;
    }
}
