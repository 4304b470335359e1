namespace digiConnect
{
    partial class ConfigureSources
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.Label label28;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigureSources));
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label label29;
            System.Windows.Forms.Label label7;
            this.label6 = new System.Windows.Forms.Label();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.comboSourceClock = new System.Windows.Forms.ComboBox();
            this.comboSourceDownload = new System.Windows.Forms.ComboBox();
            this.comboSourceMode = new System.Windows.Forms.ComboBox();
            this.comboSourceDDS = new System.Windows.Forms.ComboBox();
            this.comboSourceRegistration = new System.Windows.Forms.ComboBox();
            this.labelManual = new System.Windows.Forms.Label();
            this.labelCodePage = new System.Windows.Forms.Label();
            this.comboCodePage = new System.Windows.Forms.ComboBox();
            this.labelRegistration = new System.Windows.Forms.Label();
            this.textBoxRegistration = new System.Windows.Forms.TextBox();
            this.numericTaskPoll = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.comboBoxAuxButton = new System.Windows.Forms.ComboBox();
            label28 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label29 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericTaskPoll)).BeginInit();
            this.SuspendLayout();
            // 
            // label28
            // 
            resources.ApplyResources(label28, "label28");
            label28.Name = "label28";
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            this.tableLayoutPanel.SetColumnSpan(label1, 4);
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
            label3.Name = "label3";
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
            // label29
            // 
            resources.ApplyResources(label29, "label29");
            label29.Name = "label29";
            // 
            // label7
            // 
            resources.ApplyResources(label7, "label7");
            label7.Name = "label7";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.tableLayoutPanel.SetColumnSpan(this.label6, 4);
            this.label6.Name = "label6";
            // 
            // tableLayoutPanel
            // 
            resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
            this.tableLayoutPanel.Controls.Add(label1, 1, 1);
            this.tableLayoutPanel.Controls.Add(label2, 1, 3);
            this.tableLayoutPanel.Controls.Add(this.comboSourceClock, 2, 3);
            this.tableLayoutPanel.Controls.Add(label3, 1, 5);
            this.tableLayoutPanel.Controls.Add(this.comboSourceDownload, 2, 5);
            this.tableLayoutPanel.Controls.Add(label4, 1, 6);
            this.tableLayoutPanel.Controls.Add(this.comboSourceMode, 2, 6);
            this.tableLayoutPanel.Controls.Add(label5, 1, 7);
            this.tableLayoutPanel.Controls.Add(this.comboSourceDDS, 2, 7);
            this.tableLayoutPanel.Controls.Add(label7, 1, 4);
            this.tableLayoutPanel.Controls.Add(this.comboSourceRegistration, 2, 4);
            this.tableLayoutPanel.Controls.Add(this.labelManual, 1, 9);
            this.tableLayoutPanel.Controls.Add(this.labelCodePage, 1, 11);
            this.tableLayoutPanel.Controls.Add(this.comboCodePage, 2, 11);
            this.tableLayoutPanel.Controls.Add(this.labelRegistration, 1, 12);
            this.tableLayoutPanel.Controls.Add(this.textBoxRegistration, 2, 12);
            this.tableLayoutPanel.Controls.Add(label29, 3, 20);
            this.tableLayoutPanel.Controls.Add(this.numericTaskPoll, 2, 20);
            this.tableLayoutPanel.Controls.Add(label28, 1, 20);
            this.tableLayoutPanel.Controls.Add(this.label6, 1, 18);
            this.tableLayoutPanel.Controls.Add(this.label8, 1, 14);
            this.tableLayoutPanel.Controls.Add(this.label9, 1, 16);
            this.tableLayoutPanel.Controls.Add(this.comboBoxAuxButton, 2, 16);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.tableLayoutPanel_CellPaint);
            // 
            // comboSourceClock
            // 
            this.tableLayoutPanel.SetColumnSpan(this.comboSourceClock, 2);
            this.comboSourceClock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSourceClock.FormattingEnabled = true;
            resources.ApplyResources(this.comboSourceClock, "comboSourceClock");
            this.comboSourceClock.Name = "comboSourceClock";
            // 
            // comboSourceDownload
            // 
            this.tableLayoutPanel.SetColumnSpan(this.comboSourceDownload, 2);
            this.comboSourceDownload.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSourceDownload.FormattingEnabled = true;
            resources.ApplyResources(this.comboSourceDownload, "comboSourceDownload");
            this.comboSourceDownload.Name = "comboSourceDownload";
            // 
            // comboSourceMode
            // 
            this.tableLayoutPanel.SetColumnSpan(this.comboSourceMode, 2);
            this.comboSourceMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSourceMode.FormattingEnabled = true;
            resources.ApplyResources(this.comboSourceMode, "comboSourceMode");
            this.comboSourceMode.Name = "comboSourceMode";
            // 
            // comboSourceDDS
            // 
            this.tableLayoutPanel.SetColumnSpan(this.comboSourceDDS, 2);
            this.comboSourceDDS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSourceDDS.FormattingEnabled = true;
            resources.ApplyResources(this.comboSourceDDS, "comboSourceDDS");
            this.comboSourceDDS.Name = "comboSourceDDS";
            // 
            // comboSourceRegistration
            // 
            this.tableLayoutPanel.SetColumnSpan(this.comboSourceRegistration, 2);
            this.comboSourceRegistration.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSourceRegistration.FormattingEnabled = true;
            resources.ApplyResources(this.comboSourceRegistration, "comboSourceRegistration");
            this.comboSourceRegistration.Name = "comboSourceRegistration";
            // 
            // labelManual
            // 
            resources.ApplyResources(this.labelManual, "labelManual");
            this.tableLayoutPanel.SetColumnSpan(this.labelManual, 4);
            this.labelManual.Name = "labelManual";
            // 
            // labelCodePage
            // 
            resources.ApplyResources(this.labelCodePage, "labelCodePage");
            this.labelCodePage.Name = "labelCodePage";
            // 
            // comboCodePage
            // 
            this.tableLayoutPanel.SetColumnSpan(this.comboCodePage, 2);
            this.comboCodePage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCodePage.FormattingEnabled = true;
            resources.ApplyResources(this.comboCodePage, "comboCodePage");
            this.comboCodePage.Name = "comboCodePage";
            // 
            // labelRegistration
            // 
            resources.ApplyResources(this.labelRegistration, "labelRegistration");
            this.labelRegistration.Name = "labelRegistration";
            // 
            // textBoxRegistration
            // 
            this.tableLayoutPanel.SetColumnSpan(this.textBoxRegistration, 2);
            resources.ApplyResources(this.textBoxRegistration, "textBoxRegistration");
            this.textBoxRegistration.Name = "textBoxRegistration";
            // 
            // numericTaskPoll
            // 
            this.numericTaskPoll.DecimalPlaces = 1;
            this.numericTaskPoll.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            resources.ApplyResources(this.numericTaskPoll, "numericTaskPoll");
            this.numericTaskPoll.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.numericTaskPoll.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numericTaskPoll.Name = "numericTaskPoll";
            this.numericTaskPoll.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.tableLayoutPanel.SetColumnSpan(this.label8, 4);
            this.label8.Name = "label8";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // comboBoxAuxButton
            // 
            this.tableLayoutPanel.SetColumnSpan(this.comboBoxAuxButton, 2);
            this.comboBoxAuxButton.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAuxButton.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxAuxButton, "comboBoxAuxButton");
            this.comboBoxAuxButton.Name = "comboBoxAuxButton";
            // 
            // ConfigureSources
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "ConfigureSources";
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericTaskPoll)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private System.Windows.Forms.NumericUpDown numericTaskPoll;
        private System.Windows.Forms.ComboBox comboSourceClock;
        private System.Windows.Forms.ComboBox comboSourceDownload;
        private System.Windows.Forms.ComboBox comboSourceMode;
        private System.Windows.Forms.ComboBox comboSourceDDS;
        private System.Windows.Forms.ComboBox comboSourceRegistration;
        private System.Windows.Forms.Label labelManual;
        private System.Windows.Forms.Label labelCodePage;
        private System.Windows.Forms.ComboBox comboCodePage;
        private System.Windows.Forms.Label labelRegistration;
        private System.Windows.Forms.TextBox textBoxRegistration;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox comboBoxAuxButton;
    }
}
