namespace digiConnect {
    partial class ConfiguredigicardAUT {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfiguredigicardAUT));
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.comboBoxSSID = new System.Windows.Forms.ComboBox();
            this.textBoxPassphrase = new System.Windows.Forms.TextBox();
            this.textBoxHostname = new System.Windows.Forms.TextBox();
            this.numericPortNumber = new System.Windows.Forms.NumericUpDown();
            this.textBoxAccountID = new System.Windows.Forms.TextBox();
            this.textBoxKey = new System.Windows.Forms.TextBox();
            this.buttonTest = new System.Windows.Forms.Button();
            this.pictureWiFi = new System.Windows.Forms.PictureBox();
            this.pictureServer = new System.Windows.Forms.PictureBox();
            this.pictureID = new System.Windows.Forms.PictureBox();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label3 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label4 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label5 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label6 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label7 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label8 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label9 = new System.Windows.Forms.Label();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericPortNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureWiFi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureServer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureID)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            this.tableLayoutPanel.SetColumnSpan(label1, 3);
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
            this.tableLayoutPanel.SetColumnSpan(label4, 3);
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
            this.tableLayoutPanel.SetColumnSpan(label7, 3);
            label7.Name = "label7";
            // 
            // label8
            // 
            resources.ApplyResources(label8, "label8");
            label8.Name = "label8";
            // 
            // label9
            // 
            resources.ApplyResources(label9, "label9");
            label9.Name = "label9";
            // 
            // tableLayoutPanel
            // 
            resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
            this.tableLayoutPanel.Controls.Add(label1, 0, 1);
            this.tableLayoutPanel.Controls.Add(label2, 1, 2);
            this.tableLayoutPanel.Controls.Add(label3, 1, 3);
            this.tableLayoutPanel.Controls.Add(this.comboBoxSSID, 2, 2);
            this.tableLayoutPanel.Controls.Add(this.textBoxPassphrase, 2, 3);
            this.tableLayoutPanel.Controls.Add(label4, 0, 5);
            this.tableLayoutPanel.Controls.Add(label5, 1, 6);
            this.tableLayoutPanel.Controls.Add(this.textBoxHostname, 2, 6);
            this.tableLayoutPanel.Controls.Add(label6, 1, 7);
            this.tableLayoutPanel.Controls.Add(this.numericPortNumber, 2, 7);
            this.tableLayoutPanel.Controls.Add(label7, 0, 9);
            this.tableLayoutPanel.Controls.Add(label8, 1, 10);
            this.tableLayoutPanel.Controls.Add(this.textBoxAccountID, 2, 10);
            this.tableLayoutPanel.Controls.Add(label9, 1, 11);
            this.tableLayoutPanel.Controls.Add(this.textBoxKey, 2, 11);
            this.tableLayoutPanel.Controls.Add(this.buttonTest, 3, 12);
            this.tableLayoutPanel.Controls.Add(this.pictureWiFi, 3, 3);
            this.tableLayoutPanel.Controls.Add(this.pictureServer, 3, 7);
            this.tableLayoutPanel.Controls.Add(this.pictureID, 3, 11);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.tableLayoutPanel_CellPaint);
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
            // textBoxPassphrase
            // 
            resources.ApplyResources(this.textBoxPassphrase, "textBoxPassphrase");
            this.textBoxPassphrase.Name = "textBoxPassphrase";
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
            // textBoxAccountID
            // 
            resources.ApplyResources(this.textBoxAccountID, "textBoxAccountID");
            this.textBoxAccountID.Name = "textBoxAccountID";
            // 
            // textBoxKey
            // 
            resources.ApplyResources(this.textBoxKey, "textBoxKey");
            this.textBoxKey.Name = "textBoxKey";
            // 
            // buttonTest
            // 
            resources.ApplyResources(this.buttonTest, "buttonTest");
            this.buttonTest.Name = "buttonTest";
            this.buttonTest.UseVisualStyleBackColor = true;
            this.buttonTest.Click += new System.EventHandler(this.buttonTest_Click);
            // 
            // pictureWiFi
            // 
            resources.ApplyResources(this.pictureWiFi, "pictureWiFi");
            this.pictureWiFi.Name = "pictureWiFi";
            this.pictureWiFi.TabStop = false;
            // 
            // pictureServer
            // 
            resources.ApplyResources(this.pictureServer, "pictureServer");
            this.pictureServer.Name = "pictureServer";
            this.pictureServer.TabStop = false;
            // 
            // pictureID
            // 
            resources.ApplyResources(this.pictureID, "pictureID");
            this.pictureID.Name = "pictureID";
            this.pictureID.TabStop = false;
            // 
            // ConfiguredigicardAUT
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "ConfiguredigicardAUT";
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericPortNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureWiFi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureServer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureID)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private System.Windows.Forms.TextBox textBoxPassphrase;
        private System.Windows.Forms.TextBox textBoxHostname;
        private System.Windows.Forms.NumericUpDown numericPortNumber;
        private System.Windows.Forms.TextBox textBoxAccountID;
        private System.Windows.Forms.TextBox textBoxKey;
        private System.Windows.Forms.Button buttonTest;
        private System.Windows.Forms.PictureBox pictureWiFi;
        private System.Windows.Forms.PictureBox pictureServer;
        private System.Windows.Forms.PictureBox pictureID;
        private System.Windows.Forms.ComboBox comboBoxSSID;
    }
}
