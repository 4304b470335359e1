namespace digiConnect
{
    partial class ConfigureFMS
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigureFMS));
            this.comboBaudRate = new System.Windows.Forms.ComboBox();
            this.checkBoxInJourney = new System.Windows.Forms.CheckBox();
            this.numericSampleInJourney = new System.Windows.Forms.NumericUpDown();
            this.checkBoxOnChange = new System.Windows.Forms.CheckBox();
            this.numericShortIdleTime = new System.Windows.Forms.NumericUpDown();
            this.numericLongIdleTime = new System.Windows.Forms.NumericUpDown();
            this.numericHighEngineLoad = new System.Windows.Forms.NumericUpDown();
            this.numericHeavyBraking = new System.Windows.Forms.NumericUpDown();
            this.numericHeavyAcceleration = new System.Windows.Forms.NumericUpDown();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.labelCANTermination = new System.Windows.Forms.Label();
            this.checkBoxCANTermination = new System.Windows.Forms.CheckBox();
            System.Windows.Forms.TableLayoutPanel tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label3 = new System.Windows.Forms.Label();
            System.Windows.Forms.TableLayoutPanel tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            System.Windows.Forms.Label label6 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label4 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label5 = new System.Windows.Forms.Label();
            System.Windows.Forms.TableLayoutPanel tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            System.Windows.Forms.Label label9 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label7 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label8 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label10 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label11 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label12 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label13 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label14 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label15 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label16 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label17 = new System.Windows.Forms.Label();
            tableLayoutPanel1.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericSampleInJourney)).BeginInit();
            tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericShortIdleTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericLongIdleTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericHighEngineLoad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericHeavyBraking)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericHeavyAcceleration)).BeginInit();
            this.tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(tableLayoutPanel1, "tableLayoutPanel1");
            tableLayoutPanel1.Controls.Add(this.labelCANTermination, 0, 3);
            tableLayoutPanel1.Controls.Add(label1, 0, 0);
            tableLayoutPanel1.Controls.Add(label2, 0, 2);
            tableLayoutPanel1.Controls.Add(this.comboBaudRate, 1, 2);
            tableLayoutPanel1.Controls.Add(label3, 2, 2);
            tableLayoutPanel1.Controls.Add(this.checkBoxCANTermination, 1, 3);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            tableLayoutPanel1.SetColumnSpan(label1, 5);
            label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(label2, "label2");
            label2.Name = "label2";
            // 
            // comboBaudRate
            // 
            this.comboBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBaudRate.Items.AddRange(new object[] {
            resources.GetString("comboBaudRate.Items"),
            resources.GetString("comboBaudRate.Items1"),
            resources.GetString("comboBaudRate.Items2"),
            resources.GetString("comboBaudRate.Items3")});
            resources.ApplyResources(this.comboBaudRate, "comboBaudRate");
            this.comboBaudRate.Name = "comboBaudRate";
            // 
            // label3
            // 
            resources.ApplyResources(label3, "label3");
            label3.Name = "label3";
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(tableLayoutPanel2, "tableLayoutPanel2");
            tableLayoutPanel2.Controls.Add(label6, 3, 3);
            tableLayoutPanel2.Controls.Add(label4, 0, 0);
            tableLayoutPanel2.Controls.Add(this.checkBoxInJourney, 0, 2);
            tableLayoutPanel2.Controls.Add(label5, 0, 3);
            tableLayoutPanel2.Controls.Add(this.numericSampleInJourney, 2, 3);
            tableLayoutPanel2.Controls.Add(this.checkBoxOnChange, 0, 4);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // label6
            // 
            resources.ApplyResources(label6, "label6");
            label6.Name = "label6";
            // 
            // label4
            // 
            resources.ApplyResources(label4, "label4");
            tableLayoutPanel2.SetColumnSpan(label4, 5);
            label4.Name = "label4";
            // 
            // checkBoxInJourney
            // 
            resources.ApplyResources(this.checkBoxInJourney, "checkBoxInJourney");
            this.checkBoxInJourney.Name = "checkBoxInJourney";
            this.checkBoxInJourney.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            resources.ApplyResources(label5, "label5");
            tableLayoutPanel2.SetColumnSpan(label5, 2);
            label5.Name = "label5";
            // 
            // numericSampleInJourney
            // 
            this.numericSampleInJourney.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            resources.ApplyResources(this.numericSampleInJourney, "numericSampleInJourney");
            this.numericSampleInJourney.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.numericSampleInJourney.Name = "numericSampleInJourney";
            // 
            // checkBoxOnChange
            // 
            resources.ApplyResources(this.checkBoxOnChange, "checkBoxOnChange");
            this.checkBoxOnChange.Name = "checkBoxOnChange";
            this.checkBoxOnChange.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(tableLayoutPanel3, "tableLayoutPanel3");
            tableLayoutPanel3.Controls.Add(label9, 2, 2);
            tableLayoutPanel3.Controls.Add(label7, 0, 0);
            tableLayoutPanel3.Controls.Add(label8, 0, 2);
            tableLayoutPanel3.Controls.Add(this.numericShortIdleTime, 1, 2);
            tableLayoutPanel3.Controls.Add(label10, 0, 3);
            tableLayoutPanel3.Controls.Add(this.numericLongIdleTime, 1, 3);
            tableLayoutPanel3.Controls.Add(label11, 2, 3);
            tableLayoutPanel3.Controls.Add(label12, 0, 4);
            tableLayoutPanel3.Controls.Add(this.numericHighEngineLoad, 1, 4);
            tableLayoutPanel3.Controls.Add(label13, 2, 4);
            tableLayoutPanel3.Controls.Add(label14, 0, 5);
            tableLayoutPanel3.Controls.Add(this.numericHeavyBraking, 1, 5);
            tableLayoutPanel3.Controls.Add(label15, 2, 5);
            tableLayoutPanel3.Controls.Add(label16, 0, 6);
            tableLayoutPanel3.Controls.Add(this.numericHeavyAcceleration, 1, 6);
            tableLayoutPanel3.Controls.Add(label17, 2, 6);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // label9
            // 
            resources.ApplyResources(label9, "label9");
            label9.Name = "label9";
            // 
            // label7
            // 
            resources.ApplyResources(label7, "label7");
            tableLayoutPanel3.SetColumnSpan(label7, 4);
            label7.Name = "label7";
            // 
            // label8
            // 
            resources.ApplyResources(label8, "label8");
            label8.Name = "label8";
            // 
            // numericShortIdleTime
            // 
            resources.ApplyResources(this.numericShortIdleTime, "numericShortIdleTime");
            this.numericShortIdleTime.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numericShortIdleTime.Name = "numericShortIdleTime";
            // 
            // label10
            // 
            resources.ApplyResources(label10, "label10");
            label10.Name = "label10";
            // 
            // numericLongIdleTime
            // 
            resources.ApplyResources(this.numericLongIdleTime, "numericLongIdleTime");
            this.numericLongIdleTime.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numericLongIdleTime.Name = "numericLongIdleTime";
            // 
            // label11
            // 
            resources.ApplyResources(label11, "label11");
            label11.Name = "label11";
            // 
            // label12
            // 
            resources.ApplyResources(label12, "label12");
            label12.Name = "label12";
            // 
            // numericHighEngineLoad
            // 
            resources.ApplyResources(this.numericHighEngineLoad, "numericHighEngineLoad");
            this.numericHighEngineLoad.Maximum = new decimal(new int[] {
            125,
            0,
            0,
            0});
            this.numericHighEngineLoad.Name = "numericHighEngineLoad";
            // 
            // label13
            // 
            resources.ApplyResources(label13, "label13");
            label13.Name = "label13";
            // 
            // label14
            // 
            resources.ApplyResources(label14, "label14");
            label14.Name = "label14";
            // 
            // numericHeavyBraking
            // 
            this.numericHeavyBraking.DecimalPlaces = 2;
            this.numericHeavyBraking.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            resources.ApplyResources(this.numericHeavyBraking, "numericHeavyBraking");
            this.numericHeavyBraking.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericHeavyBraking.Name = "numericHeavyBraking";
            // 
            // label15
            // 
            resources.ApplyResources(label15, "label15");
            label15.Name = "label15";
            // 
            // label16
            // 
            resources.ApplyResources(label16, "label16");
            label16.Name = "label16";
            // 
            // numericHeavyAcceleration
            // 
            this.numericHeavyAcceleration.DecimalPlaces = 2;
            this.numericHeavyAcceleration.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            resources.ApplyResources(this.numericHeavyAcceleration, "numericHeavyAcceleration");
            this.numericHeavyAcceleration.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericHeavyAcceleration.Name = "numericHeavyAcceleration";
            // 
            // label17
            // 
            resources.ApplyResources(label17, "label17");
            label17.Name = "label17";
            // 
            // tableLayoutPanel
            // 
            resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
            this.tableLayoutPanel.Controls.Add(tableLayoutPanel1, 1, 1);
            this.tableLayoutPanel.Controls.Add(tableLayoutPanel2, 1, 3);
            this.tableLayoutPanel.Controls.Add(tableLayoutPanel3, 1, 5);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.tableLayoutPanel_CellPaint);
            // 
            // labelCANTermination
            // 
            resources.ApplyResources(this.labelCANTermination, "labelCANTermination");
            this.labelCANTermination.Name = "labelCANTermination";
            // 
            // checkBoxCANTermination
            // 
            resources.ApplyResources(this.checkBoxCANTermination, "checkBoxCANTermination");
            this.checkBoxCANTermination.Name = "checkBoxCANTermination";
            this.checkBoxCANTermination.UseVisualStyleBackColor = true;
            //
            // ConfigureFMS
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "ConfigureFMS";
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericSampleInJourney)).EndInit();
            tableLayoutPanel3.ResumeLayout(false);
            tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericShortIdleTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericLongIdleTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericHighEngineLoad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericHeavyBraking)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericHeavyAcceleration)).EndInit();
            this.tableLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private System.Windows.Forms.ComboBox comboBaudRate;
        private System.Windows.Forms.CheckBox checkBoxInJourney;
        private System.Windows.Forms.NumericUpDown numericSampleInJourney;
        private System.Windows.Forms.CheckBox checkBoxOnChange;
        private System.Windows.Forms.NumericUpDown numericShortIdleTime;
        private System.Windows.Forms.NumericUpDown numericLongIdleTime;
        private System.Windows.Forms.NumericUpDown numericHighEngineLoad;
        private System.Windows.Forms.NumericUpDown numericHeavyBraking;
        private System.Windows.Forms.NumericUpDown numericHeavyAcceleration;
        private System.Windows.Forms.Label labelCANTermination;
        private System.Windows.Forms.CheckBox checkBoxCANTermination;
    }
}
