namespace digiConnect
{
    partial class ConfigureSensors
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigureSensors));
            this.numericAnalogue0 = new System.Windows.Forms.NumericUpDown();
            this.numericAnalogue1 = new System.Windows.Forms.NumericUpDown();
            this.numericAnalogue0Low = new System.Windows.Forms.NumericUpDown();
            this.numericAnalogue1Low = new System.Windows.Forms.NumericUpDown();
            this.numericAnalogue0High = new System.Windows.Forms.NumericUpDown();
            this.numericAnalogue1High = new System.Windows.Forms.NumericUpDown();
            this.numericAccelerometer = new System.Windows.Forms.NumericUpDown();
            this.numericIntervalAnalogue0 = new System.Windows.Forms.NumericUpDown();
            this.numericIntervalAnalogue1 = new System.Windows.Forms.NumericUpDown();
            this.numericIntervalAccelerometer = new System.Windows.Forms.NumericUpDown();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.checkBoxAccelerometer = new System.Windows.Forms.CheckBox();
            this.checkBoxAnalogue1 = new System.Windows.Forms.CheckBox();
            this.checkBoxAnalogue0 = new System.Windows.Forms.CheckBox();
            this.checkBoxSwitch3 = new System.Windows.Forms.CheckBox();
            this.checkBoxSwitch2 = new System.Windows.Forms.CheckBox();
            this.checkBoxSwitch1 = new System.Windows.Forms.CheckBox();
            this.checkBoxSwitch0 = new System.Windows.Forms.CheckBox();
            label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.TableLayoutPanel tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label3 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label4 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label6 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label7 = new System.Windows.Forms.Label();
            System.Windows.Forms.TableLayoutPanel tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            System.Windows.Forms.Label label5 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label8 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label9 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label10 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label12 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label14 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label11 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label13 = new System.Windows.Forms.Label();
            System.Windows.Forms.TableLayoutPanel tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            System.Windows.Forms.Label label21 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label20 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label19 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label18 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label17 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label15 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label16 = new System.Windows.Forms.Label();
            tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericAnalogue0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericAnalogue1)).BeginInit();
            tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericAnalogue0Low)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericAnalogue1Low)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericAnalogue0High)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericAnalogue1High)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericAccelerometer)).BeginInit();
            tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericIntervalAnalogue0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericIntervalAnalogue1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericIntervalAccelerometer)).BeginInit();
            this.tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            this.tableLayoutPanel.SetColumnSpan(label1, 4);
            label1.Name = "label1";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel.SetColumnSpan(tableLayoutPanel1, 4);
            tableLayoutPanel1.Controls.Add(label2, 0, 0);
            tableLayoutPanel1.Controls.Add(label3, 0, 2);
            tableLayoutPanel1.Controls.Add(label4, 0, 3);
            tableLayoutPanel1.Controls.Add(this.numericAnalogue0, 1, 2);
            tableLayoutPanel1.Controls.Add(this.numericAnalogue1, 1, 3);
            tableLayoutPanel1.Controls.Add(label6, 2, 2);
            tableLayoutPanel1.Controls.Add(label7, 2, 3);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // label2
            // 
            resources.ApplyResources(label2, "label2");
            tableLayoutPanel1.SetColumnSpan(label2, 4);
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
            // numericAnalogue0
            // 
            resources.ApplyResources(this.numericAnalogue0, "numericAnalogue0");
            this.numericAnalogue0.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            this.numericAnalogue0.Maximum = new decimal(new int[] { 300, 0, 0, 0 });
            this.numericAnalogue0.Name = "numericAnalogue0";
            this.numericAnalogue0.Value = new decimal(new int[] { 60, 0, 0, 0 });
            // 
            // numericAnalogue1
            // 
            resources.ApplyResources(this.numericAnalogue1, "numericAnalogue1");
            this.numericAnalogue1.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            this.numericAnalogue1.Maximum = new decimal(new int[] { 300, 0, 0, 0 });
            this.numericAnalogue1.Name = "numericAnalogue1";
            this.numericAnalogue1.Value = new decimal(new int[] { 60, 0, 0, 0 });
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
            // tableLayoutPanel2
            // 
            resources.ApplyResources(tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel.SetColumnSpan(tableLayoutPanel2, 4);
            tableLayoutPanel2.Controls.Add(label5, 0, 0);
            tableLayoutPanel2.Controls.Add(label8, 0, 2);
            tableLayoutPanel2.Controls.Add(label9, 0, 3);
            tableLayoutPanel2.Controls.Add(label10, 1, 2);
            tableLayoutPanel2.Controls.Add(this.numericAnalogue0Low, 2, 2);
            tableLayoutPanel2.Controls.Add(this.numericAnalogue1Low, 2, 3);
            tableLayoutPanel2.Controls.Add(label12, 4, 3);
            tableLayoutPanel2.Controls.Add(this.numericAnalogue0High, 5, 2);
            tableLayoutPanel2.Controls.Add(this.numericAnalogue1High, 5, 3);
            tableLayoutPanel2.Controls.Add(label14, 0, 4);
            tableLayoutPanel2.Controls.Add(this.numericAccelerometer, 1, 4);
            tableLayoutPanel2.Controls.Add(label11, 4, 2);
            tableLayoutPanel2.Controls.Add(label13, 1, 3);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // label5
            // 
            resources.ApplyResources(label5, "label5");
            tableLayoutPanel2.SetColumnSpan(label5, 7);
            label5.Name = "label5";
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
            // label10
            // 
            resources.ApplyResources(label10, "label10");
            label10.Name = "label10";
            // 
            // numericAnalogue0Low
            // 
            resources.ApplyResources(this.numericAnalogue0Low, "numericAnalogue0Low");
            this.numericAnalogue0Low.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numericAnalogue0Low.Name = "numericAnalogue0Low";
            // 
            // numericAnalogue1Low
            // 
            resources.ApplyResources(this.numericAnalogue1Low, "numericAnalogue1Low");
            this.numericAnalogue1Low.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numericAnalogue1Low.Name = "numericAnalogue1Low";
            // 
            // label12
            // 
            resources.ApplyResources(label12, "label12");
            label12.Name = "label12";
            // 
            // numericAnalogue0High
            // 
            resources.ApplyResources(this.numericAnalogue0High, "numericAnalogue0High");
            this.numericAnalogue0High.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numericAnalogue0High.Name = "numericAnalogue0High";
            // 
            // numericAnalogue1High
            // 
            resources.ApplyResources(this.numericAnalogue1High, "numericAnalogue1High");
            this.numericAnalogue1High.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numericAnalogue1High.Name = "numericAnalogue1High";
            // 
            // label14
            // 
            resources.ApplyResources(label14, "label14");
            label14.Name = "label14";
            // 
            // numericAccelerometer
            // 
            resources.ApplyResources(this.numericAccelerometer, "numericAccelerometer");
            tableLayoutPanel2.SetColumnSpan(this.numericAccelerometer, 2);
            this.numericAccelerometer.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numericAccelerometer.Name = "numericAccelerometer";
            // 
            // label11
            // 
            resources.ApplyResources(label11, "label11");
            label11.Name = "label11";
            // 
            // label13
            // 
            resources.ApplyResources(label13, "label13");
            label13.Name = "label13";
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel.SetColumnSpan(tableLayoutPanel3, 4);
            tableLayoutPanel3.Controls.Add(label21, 2, 4);
            tableLayoutPanel3.Controls.Add(label20, 0, 4);
            tableLayoutPanel3.Controls.Add(label19, 2, 3);
            tableLayoutPanel3.Controls.Add(label18, 0, 3);
            tableLayoutPanel3.Controls.Add(label17, 2, 2);
            tableLayoutPanel3.Controls.Add(label15, 0, 0);
            tableLayoutPanel3.Controls.Add(label16, 0, 2);
            tableLayoutPanel3.Controls.Add(this.numericIntervalAnalogue0, 1, 2);
            tableLayoutPanel3.Controls.Add(this.numericIntervalAnalogue1, 1, 3);
            tableLayoutPanel3.Controls.Add(this.numericIntervalAccelerometer, 1, 4);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // label21
            // 
            resources.ApplyResources(label21, "label21");
            label21.Name = "label21";
            // 
            // label20
            // 
            resources.ApplyResources(label20, "label20");
            label20.Name = "label20";
            // 
            // label19
            // 
            resources.ApplyResources(label19, "label19");
            label19.Name = "label19";
            // 
            // label18
            // 
            resources.ApplyResources(label18, "label18");
            label18.Name = "label18";
            // 
            // label17
            // 
            resources.ApplyResources(label17, "label17");
            label17.Name = "label17";
            // 
            // label15
            // 
            resources.ApplyResources(label15, "label15");
            tableLayoutPanel3.SetColumnSpan(label15, 4);
            label15.Name = "label15";
            // 
            // label16
            // 
            resources.ApplyResources(label16, "label16");
            label16.Name = "label16";
            // 
            // numericIntervalAnalogue0
            // 
            resources.ApplyResources(this.numericIntervalAnalogue0, "numericIntervalAnalogue0");
            this.numericIntervalAnalogue0.DecimalPlaces = 1;
            this.numericIntervalAnalogue0.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericIntervalAnalogue0.Maximum = new decimal(new int[] { 255, 0, 0, 65536 });
            this.numericIntervalAnalogue0.Name = "numericIntervalAnalogue0";
            // 
            // numericIntervalAnalogue1
            // 
            resources.ApplyResources(this.numericIntervalAnalogue1, "numericIntervalAnalogue1");
            this.numericIntervalAnalogue1.DecimalPlaces = 1;
            this.numericIntervalAnalogue1.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericIntervalAnalogue1.Maximum = new decimal(new int[] { 255, 0, 0, 65536 });
            this.numericIntervalAnalogue1.Name = "numericIntervalAnalogue1";
            // 
            // numericIntervalAccelerometer
            // 
            resources.ApplyResources(this.numericIntervalAccelerometer, "numericIntervalAccelerometer");
            this.numericIntervalAccelerometer.DecimalPlaces = 1;
            this.numericIntervalAccelerometer.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericIntervalAccelerometer.Maximum = new decimal(new int[] { 255, 0, 0, 65536 });
            this.numericIntervalAccelerometer.Name = "numericIntervalAccelerometer";
            // 
            // tableLayoutPanel
            // 
            resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
            this.tableLayoutPanel.Controls.Add(this.checkBoxAccelerometer, 3, 5);
            this.tableLayoutPanel.Controls.Add(this.checkBoxAnalogue1, 3, 4);
            this.tableLayoutPanel.Controls.Add(this.checkBoxAnalogue0, 3, 3);
            this.tableLayoutPanel.Controls.Add(this.checkBoxSwitch3, 1, 6);
            this.tableLayoutPanel.Controls.Add(this.checkBoxSwitch2, 1, 5);
            this.tableLayoutPanel.Controls.Add(this.checkBoxSwitch1, 1, 4);
            this.tableLayoutPanel.Controls.Add(label1, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.checkBoxSwitch0, 1, 3);
            this.tableLayoutPanel.Controls.Add(tableLayoutPanel1, 1, 10);
            this.tableLayoutPanel.Controls.Add(tableLayoutPanel2, 1, 12);
            this.tableLayoutPanel.Controls.Add(tableLayoutPanel3, 1, 8);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.tableLayoutPanel_CellPaint);
            // 
            // checkBoxAccelerometer
            // 
            resources.ApplyResources(this.checkBoxAccelerometer, "checkBoxAccelerometer");
            this.checkBoxAccelerometer.Name = "checkBoxAccelerometer";
            this.checkBoxAccelerometer.UseVisualStyleBackColor = true;
            // 
            // checkBoxAnalogue1
            // 
            resources.ApplyResources(this.checkBoxAnalogue1, "checkBoxAnalogue1");
            this.checkBoxAnalogue1.Name = "checkBoxAnalogue1";
            this.checkBoxAnalogue1.UseVisualStyleBackColor = true;
            // 
            // checkBoxAnalogue0
            // 
            resources.ApplyResources(this.checkBoxAnalogue0, "checkBoxAnalogue0");
            this.checkBoxAnalogue0.Name = "checkBoxAnalogue0";
            this.checkBoxAnalogue0.UseVisualStyleBackColor = true;
            // 
            // checkBoxSwitch3
            // 
            resources.ApplyResources(this.checkBoxSwitch3, "checkBoxSwitch3");
            this.checkBoxSwitch3.Name = "checkBoxSwitch3";
            this.checkBoxSwitch3.UseVisualStyleBackColor = true;
            // 
            // checkBoxSwitch2
            // 
            resources.ApplyResources(this.checkBoxSwitch2, "checkBoxSwitch2");
            this.checkBoxSwitch2.Name = "checkBoxSwitch2";
            this.checkBoxSwitch2.UseVisualStyleBackColor = true;
            // 
            // checkBoxSwitch1
            // 
            resources.ApplyResources(this.checkBoxSwitch1, "checkBoxSwitch1");
            this.checkBoxSwitch1.Name = "checkBoxSwitch1";
            this.checkBoxSwitch1.UseVisualStyleBackColor = true;
            // 
            // checkBoxSwitch0
            // 
            resources.ApplyResources(this.checkBoxSwitch0, "checkBoxSwitch0");
            this.checkBoxSwitch0.Name = "checkBoxSwitch0";
            this.checkBoxSwitch0.UseVisualStyleBackColor = true;
            // 
            // ConfigureSensors
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "ConfigureSensors";
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericAnalogue0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericAnalogue1)).EndInit();
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericAnalogue0Low)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericAnalogue1Low)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericAnalogue0High)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericAnalogue1High)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericAccelerometer)).EndInit();
            tableLayoutPanel3.ResumeLayout(false);
            tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericIntervalAnalogue0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericIntervalAnalogue1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericIntervalAccelerometer)).EndInit();
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private System.Windows.Forms.CheckBox checkBoxAccelerometer;
        private System.Windows.Forms.CheckBox checkBoxAnalogue1;
        private System.Windows.Forms.CheckBox checkBoxAnalogue0;
        private System.Windows.Forms.CheckBox checkBoxSwitch3;
        private System.Windows.Forms.CheckBox checkBoxSwitch2;
        private System.Windows.Forms.CheckBox checkBoxSwitch1;
        private System.Windows.Forms.CheckBox checkBoxSwitch0;
        private System.Windows.Forms.NumericUpDown numericAnalogue0;
        private System.Windows.Forms.NumericUpDown numericAnalogue1;
        private System.Windows.Forms.NumericUpDown numericAnalogue0Low;
        private System.Windows.Forms.NumericUpDown numericAnalogue1Low;
        private System.Windows.Forms.NumericUpDown numericAnalogue0High;
        private System.Windows.Forms.NumericUpDown numericAnalogue1High;
        private System.Windows.Forms.NumericUpDown numericAccelerometer;
        private System.Windows.Forms.NumericUpDown numericIntervalAnalogue0;
        private System.Windows.Forms.NumericUpDown numericIntervalAnalogue1;
        private System.Windows.Forms.NumericUpDown numericIntervalAccelerometer;
    }
}
