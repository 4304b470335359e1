namespace digiConnect
{
    partial class ConfigureSerial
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigureSerial));
            this.labelSerial = new System.Windows.Forms.Label();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.comboBaudRate = new System.Windows.Forms.ComboBox();
            this.radioButtonUDP = new System.Windows.Forms.RadioButton();
            this.radioButtonTCP = new System.Windows.Forms.RadioButton();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label3 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label4 = new System.Windows.Forms.Label();
            this.tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelSerial
            // 
            resources.ApplyResources(this.labelSerial, "labelSerial");
            this.tableLayoutPanel.SetColumnSpan(this.labelSerial, 3);
            this.labelSerial.Name = "labelSerial";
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
            // tableLayoutPanel
            // 
            resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
            this.tableLayoutPanel.Controls.Add(this.labelSerial, 0, 1);
            this.tableLayoutPanel.Controls.Add(label2, 1, 2);
            this.tableLayoutPanel.Controls.Add(this.comboBaudRate, 2, 2);
            this.tableLayoutPanel.Controls.Add(label3, 1, 4);
            this.tableLayoutPanel.Controls.Add(this.radioButtonUDP, 2, 4);
            this.tableLayoutPanel.Controls.Add(label4, 1, 5);
            this.tableLayoutPanel.Controls.Add(this.radioButtonTCP, 2, 5);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.tableLayoutPanel_CellPaint);
            // 
            // comboBaudRate
            // 
            this.comboBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBaudRate.FormattingEnabled = true;
            resources.ApplyResources(this.comboBaudRate, "comboBaudRate");
            this.comboBaudRate.Name = "comboBaudRate";
            // 
            // radioButtonUDP
            // 
            resources.ApplyResources(this.radioButtonUDP, "radioButtonUDP");
            this.radioButtonUDP.Name = "radioButtonUDP";
            this.radioButtonUDP.TabStop = true;
            this.radioButtonUDP.UseVisualStyleBackColor = true;
            // 
            // radioButtonTCP
            // 
            resources.ApplyResources(this.radioButtonTCP, "radioButtonTCP");
            this.radioButtonTCP.Name = "radioButtonTCP";
            this.radioButtonTCP.TabStop = true;
            this.radioButtonTCP.UseVisualStyleBackColor = true;
            // 
            // ConfigureSerial
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "ConfigureSerial";
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private System.Windows.Forms.ComboBox comboBaudRate;
        private System.Windows.Forms.RadioButton radioButtonUDP;
        private System.Windows.Forms.RadioButton radioButtonTCP;
        private System.Windows.Forms.Label labelSerial;
    }
}
