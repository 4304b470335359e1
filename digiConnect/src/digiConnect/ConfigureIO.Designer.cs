namespace digiConnect
{
    partial class ConfigureIO
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            System.Windows.Forms.Label label1;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigureIO));
            this.comboBoxO0Level = new System.Windows.Forms.ComboBox();
            this.comboBoxO1Level = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanelInputs = new System.Windows.Forms.TableLayoutPanel();
            this.checkBoxSupplyLog = new System.Windows.Forms.CheckBox();
            this.checkBoxSupplyMonitor = new System.Windows.Forms.CheckBox();
            this.checkBoxA1Log = new System.Windows.Forms.CheckBox();
            this.checkBoxA1Monitor = new System.Windows.Forms.CheckBox();
            this.checkBoxA0Log = new System.Windows.Forms.CheckBox();
            this.checkBoxA0Monitor = new System.Windows.Forms.CheckBox();
            this.labelLog1 = new System.Windows.Forms.Label();
            this.labelMonitor1 = new System.Windows.Forms.Label();
            this.checkBoxD5Log = new System.Windows.Forms.CheckBox();
            this.checkBoxD5Monitor = new System.Windows.Forms.CheckBox();
            this.labelIgnition = new System.Windows.Forms.Label();
            this.labelMonitor = new System.Windows.Forms.Label();
            this.labelSupplyVoltage = new System.Windows.Forms.Label();
            this.labelLog = new System.Windows.Forms.Label();
            this.checkBoxD2Monitor = new System.Windows.Forms.CheckBox();
            this.checkBoxD1Monitor = new System.Windows.Forms.CheckBox();
            this.checkBoxD2Log = new System.Windows.Forms.CheckBox();
            this.checkBoxD1Log = new System.Windows.Forms.CheckBox();
            this.checkBoxD0Monitor = new System.Windows.Forms.CheckBox();
            this.checkBoxD0Log = new System.Windows.Forms.CheckBox();
            this.checkBoxD3Log = new System.Windows.Forms.CheckBox();
            this.checkBoxD3Monitor = new System.Windows.Forms.CheckBox();
            this.checkBoxD4Monitor = new System.Windows.Forms.CheckBox();
            this.checkBoxD4Log = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanelFreq = new System.Windows.Forms.TableLayoutPanel();
            this.numericA0Freq = new System.Windows.Forms.NumericUpDown();
            this.numericA1Freq = new System.Windows.Forms.NumericUpDown();
            this.labelSupplyFreq = new System.Windows.Forms.Label();
            this.numericSupplyFreq = new System.Windows.Forms.NumericUpDown();
            this.labelSupplyUnits = new System.Windows.Forms.Label();
            this.checkBoxIgnitionMonitor = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.label26 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label17 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label18 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label4 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label5 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label6 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label7 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label8 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label11 = new System.Windows.Forms.Label();
            System.Windows.Forms.TableLayoutPanel tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            System.Windows.Forms.Label label12 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label13 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label14 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label20 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label21 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label23 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label24 = new System.Windows.Forms.Label();
            tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanelInputs.SuspendLayout();
            this.tableLayoutPanelFreq.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericA0Freq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericA1Freq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSupplyFreq)).BeginInit();
            this.tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            label1.Name = "label1";
            // 
            // label17
            // 
            resources.ApplyResources(label17, "label17");
            label17.Name = "label17";
            // 
            // label18
            // 
            resources.ApplyResources(label18, "label18");
            label18.Name = "label18";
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
            // label8
            // 
            resources.ApplyResources(label8, "label8");
            label8.Name = "label8";
            // 
            // label11
            // 
            resources.ApplyResources(label11, "label11");
            label11.Name = "label11";
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(tableLayoutPanel2, "tableLayoutPanel2");
            tableLayoutPanel2.Controls.Add(label12, 0, 0);
            tableLayoutPanel2.Controls.Add(this.comboBoxO0Level, 1, 0);
            tableLayoutPanel2.Controls.Add(label13, 0, 1);
            tableLayoutPanel2.Controls.Add(this.comboBoxO1Level, 1, 1);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // label12
            // 
            resources.ApplyResources(label12, "label12");
            label12.Name = "label12";
            // 
            // comboBoxO0Level
            // 
            this.comboBoxO0Level.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxO0Level.FormattingEnabled = true;
            this.comboBoxO0Level.Items.AddRange(new object[] {
            resources.GetString("comboBoxO0Level.Items"),
            resources.GetString("comboBoxO0Level.Items1")});
            resources.ApplyResources(this.comboBoxO0Level, "comboBoxO0Level");
            this.comboBoxO0Level.Name = "comboBoxO0Level";
            // 
            // label13
            // 
            resources.ApplyResources(label13, "label13");
            label13.Name = "label13";
            // 
            // comboBoxO1Level
            // 
            this.comboBoxO1Level.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxO1Level.FormattingEnabled = true;
            this.comboBoxO1Level.Items.AddRange(new object[] {
            resources.GetString("comboBoxO1Level.Items"),
            resources.GetString("comboBoxO1Level.Items1")});
            resources.ApplyResources(this.comboBoxO1Level, "comboBoxO1Level");
            this.comboBoxO1Level.Name = "comboBoxO1Level";
            // 
            // label14
            // 
            resources.ApplyResources(label14, "label14");
            label14.Name = "label14";
            // 
            // label20
            // 
            resources.ApplyResources(label20, "label20");
            label20.Name = "label20";
            // 
            // label21
            // 
            resources.ApplyResources(label21, "label21");
            label21.Name = "label21";
            // 
            // label23
            // 
            resources.ApplyResources(label23, "label23");
            label23.Name = "label23";
            // 
            // label24
            // 
            resources.ApplyResources(label24, "label24");
            label24.Name = "label24";
            // 
            // tableLayoutPanelInputs
            // 
            resources.ApplyResources(this.tableLayoutPanelInputs, "tableLayoutPanelInputs");
            this.tableLayoutPanelInputs.Controls.Add(this.checkBoxSupplyLog, 6, 3);
            this.tableLayoutPanelInputs.Controls.Add(this.checkBoxSupplyMonitor, 5, 3);
            this.tableLayoutPanelInputs.Controls.Add(this.checkBoxA1Log, 6, 2);
            this.tableLayoutPanelInputs.Controls.Add(this.checkBoxA1Monitor, 5, 2);
            this.tableLayoutPanelInputs.Controls.Add(this.checkBoxA0Log, 6, 1);
            this.tableLayoutPanelInputs.Controls.Add(this.checkBoxA0Monitor, 5, 1);
            this.tableLayoutPanelInputs.Controls.Add(this.labelLog1, 6, 0);
            this.tableLayoutPanelInputs.Controls.Add(this.labelMonitor1, 5, 0);
            this.tableLayoutPanelInputs.Controls.Add(this.checkBoxD5Log, 2, 6);
            this.tableLayoutPanelInputs.Controls.Add(this.checkBoxD5Monitor, 1, 6);
            this.tableLayoutPanelInputs.Controls.Add(label17, 4, 1);
            this.tableLayoutPanelInputs.Controls.Add(this.labelIgnition, 0, 6);
            this.tableLayoutPanelInputs.Controls.Add(label18, 4, 2);
            this.tableLayoutPanelInputs.Controls.Add(this.labelMonitor, 1, 0);
            this.tableLayoutPanelInputs.Controls.Add(this.labelSupplyVoltage, 4, 3);
            this.tableLayoutPanelInputs.Controls.Add(this.labelLog, 2, 0);
            this.tableLayoutPanelInputs.Controls.Add(label4, 0, 1);
            this.tableLayoutPanelInputs.Controls.Add(label5, 0, 2);
            this.tableLayoutPanelInputs.Controls.Add(this.checkBoxD2Monitor, 1, 3);
            this.tableLayoutPanelInputs.Controls.Add(this.checkBoxD1Monitor, 1, 2);
            this.tableLayoutPanelInputs.Controls.Add(this.checkBoxD2Log, 2, 3);
            this.tableLayoutPanelInputs.Controls.Add(this.checkBoxD1Log, 2, 2);
            this.tableLayoutPanelInputs.Controls.Add(this.checkBoxD0Monitor, 1, 1);
            this.tableLayoutPanelInputs.Controls.Add(this.checkBoxD0Log, 2, 1);
            this.tableLayoutPanelInputs.Controls.Add(label6, 0, 3);
            this.tableLayoutPanelInputs.Controls.Add(label7, 0, 4);
            this.tableLayoutPanelInputs.Controls.Add(this.checkBoxD3Log, 2, 4);
            this.tableLayoutPanelInputs.Controls.Add(label8, 0, 5);
            this.tableLayoutPanelInputs.Controls.Add(this.checkBoxD3Monitor, 1, 4);
            this.tableLayoutPanelInputs.Controls.Add(this.checkBoxD4Monitor, 1, 5);
            this.tableLayoutPanelInputs.Controls.Add(this.checkBoxD4Log, 2, 5);
            this.tableLayoutPanelInputs.Name = "tableLayoutPanelInputs";
            // 
            // checkBoxSupplyLog
            // 
            resources.ApplyResources(this.checkBoxSupplyLog, "checkBoxSupplyLog");
            this.checkBoxSupplyLog.Name = "checkBoxSupplyLog";
            this.checkBoxSupplyLog.UseVisualStyleBackColor = true;
            // 
            // checkBoxSupplyMonitor
            // 
            resources.ApplyResources(this.checkBoxSupplyMonitor, "checkBoxSupplyMonitor");
            this.checkBoxSupplyMonitor.Name = "checkBoxSupplyMonitor";
            this.checkBoxSupplyMonitor.UseVisualStyleBackColor = true;
            this.checkBoxSupplyMonitor.CheckedChanged += new System.EventHandler(this.checkBoxMonitor_CheckedChanged);
            // 
            // checkBoxA1Log
            // 
            resources.ApplyResources(this.checkBoxA1Log, "checkBoxA1Log");
            this.checkBoxA1Log.Name = "checkBoxA1Log";
            this.checkBoxA1Log.UseVisualStyleBackColor = true;
            // 
            // checkBoxA1Monitor
            // 
            resources.ApplyResources(this.checkBoxA1Monitor, "checkBoxA1Monitor");
            this.checkBoxA1Monitor.Name = "checkBoxA1Monitor";
            this.checkBoxA1Monitor.UseVisualStyleBackColor = true;
            this.checkBoxA1Monitor.CheckedChanged += new System.EventHandler(this.checkBoxMonitor_CheckedChanged);
            // 
            // checkBoxA0Log
            // 
            resources.ApplyResources(this.checkBoxA0Log, "checkBoxA0Log");
            this.checkBoxA0Log.Name = "checkBoxA0Log";
            this.checkBoxA0Log.UseVisualStyleBackColor = true;
            // 
            // checkBoxA0Monitor
            // 
            resources.ApplyResources(this.checkBoxA0Monitor, "checkBoxA0Monitor");
            this.checkBoxA0Monitor.Name = "checkBoxA0Monitor";
            this.checkBoxA0Monitor.UseVisualStyleBackColor = true;
            this.checkBoxA0Monitor.CheckedChanged += new System.EventHandler(this.checkBoxMonitor_CheckedChanged);
            // 
            // labelLog1
            // 
            resources.ApplyResources(this.labelLog1, "labelLog1");
            this.labelLog1.Name = "labelLog1";
            // 
            // labelMonitor1
            // 
            resources.ApplyResources(this.labelMonitor1, "labelMonitor1");
            this.labelMonitor1.Name = "labelMonitor1";
            // 
            // checkBoxD5Log
            // 
            resources.ApplyResources(this.checkBoxD5Log, "checkBoxD5Log");
            this.checkBoxD5Log.Name = "checkBoxD5Log";
            this.checkBoxD5Log.UseVisualStyleBackColor = true;
            // 
            // checkBoxD5Monitor
            // 
            resources.ApplyResources(this.checkBoxD5Monitor, "checkBoxD5Monitor");
            this.checkBoxD5Monitor.Name = "checkBoxD5Monitor";
            this.checkBoxD5Monitor.UseVisualStyleBackColor = true;
            this.checkBoxD5Monitor.CheckedChanged += new System.EventHandler(this.checkBoxMonitor_CheckedChanged);
            // 
            // labelIgnition
            // 
            resources.ApplyResources(this.labelIgnition, "labelIgnition");
            this.labelIgnition.Name = "labelIgnition";
            // 
            // labelMonitor
            // 
            resources.ApplyResources(this.labelMonitor, "labelMonitor");
            this.labelMonitor.Name = "labelMonitor";
            // 
            // labelSupplyVoltage
            // 
            resources.ApplyResources(this.labelSupplyVoltage, "labelSupplyVoltage");
            this.labelSupplyVoltage.Name = "labelSupplyVoltage";
            // 
            // labelLog
            // 
            resources.ApplyResources(this.labelLog, "labelLog");
            this.labelLog.Name = "labelLog";
            // 
            // checkBoxD2Monitor
            // 
            resources.ApplyResources(this.checkBoxD2Monitor, "checkBoxD2Monitor");
            this.checkBoxD2Monitor.Name = "checkBoxD2Monitor";
            this.checkBoxD2Monitor.UseVisualStyleBackColor = true;
            this.checkBoxD2Monitor.CheckedChanged += new System.EventHandler(this.checkBoxMonitor_CheckedChanged);
            // 
            // checkBoxD1Monitor
            // 
            resources.ApplyResources(this.checkBoxD1Monitor, "checkBoxD1Monitor");
            this.checkBoxD1Monitor.Name = "checkBoxD1Monitor";
            this.checkBoxD1Monitor.UseVisualStyleBackColor = true;
            this.checkBoxD1Monitor.CheckedChanged += new System.EventHandler(this.checkBoxMonitor_CheckedChanged);
            // 
            // checkBoxD2Log
            // 
            resources.ApplyResources(this.checkBoxD2Log, "checkBoxD2Log");
            this.checkBoxD2Log.Name = "checkBoxD2Log";
            this.checkBoxD2Log.UseVisualStyleBackColor = true;
            // 
            // checkBoxD1Log
            // 
            resources.ApplyResources(this.checkBoxD1Log, "checkBoxD1Log");
            this.checkBoxD1Log.Name = "checkBoxD1Log";
            this.checkBoxD1Log.UseVisualStyleBackColor = true;
            // 
            // checkBoxD0Monitor
            // 
            resources.ApplyResources(this.checkBoxD0Monitor, "checkBoxD0Monitor");
            this.checkBoxD0Monitor.Name = "checkBoxD0Monitor";
            this.checkBoxD0Monitor.UseVisualStyleBackColor = true;
            this.checkBoxD0Monitor.CheckedChanged += new System.EventHandler(this.checkBoxMonitor_CheckedChanged);
            // 
            // checkBoxD0Log
            // 
            resources.ApplyResources(this.checkBoxD0Log, "checkBoxD0Log");
            this.checkBoxD0Log.Name = "checkBoxD0Log";
            this.checkBoxD0Log.UseVisualStyleBackColor = true;
            // 
            // checkBoxD3Log
            // 
            resources.ApplyResources(this.checkBoxD3Log, "checkBoxD3Log");
            this.checkBoxD3Log.Name = "checkBoxD3Log";
            this.checkBoxD3Log.UseVisualStyleBackColor = true;
            // 
            // checkBoxD3Monitor
            // 
            resources.ApplyResources(this.checkBoxD3Monitor, "checkBoxD3Monitor");
            this.checkBoxD3Monitor.Name = "checkBoxD3Monitor";
            this.checkBoxD3Monitor.UseVisualStyleBackColor = true;
            this.checkBoxD3Monitor.CheckedChanged += new System.EventHandler(this.checkBoxMonitor_CheckedChanged);
            // 
            // checkBoxD4Monitor
            // 
            resources.ApplyResources(this.checkBoxD4Monitor, "checkBoxD4Monitor");
            this.checkBoxD4Monitor.Name = "checkBoxD4Monitor";
            this.checkBoxD4Monitor.UseVisualStyleBackColor = true;
            this.checkBoxD4Monitor.CheckedChanged += new System.EventHandler(this.checkBoxMonitor_CheckedChanged);
            // 
            // checkBoxD4Log
            // 
            resources.ApplyResources(this.checkBoxD4Log, "checkBoxD4Log");
            this.checkBoxD4Log.Name = "checkBoxD4Log";
            this.checkBoxD4Log.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanelFreq
            // 
            resources.ApplyResources(this.tableLayoutPanelFreq, "tableLayoutPanelFreq");
            this.tableLayoutPanelFreq.Controls.Add(label20, 0, 0);
            this.tableLayoutPanelFreq.Controls.Add(this.numericA0Freq, 1, 0);
            this.tableLayoutPanelFreq.Controls.Add(label21, 0, 1);
            this.tableLayoutPanelFreq.Controls.Add(this.numericA1Freq, 1, 1);
            this.tableLayoutPanelFreq.Controls.Add(this.labelSupplyFreq, 0, 2);
            this.tableLayoutPanelFreq.Controls.Add(this.numericSupplyFreq, 1, 2);
            this.tableLayoutPanelFreq.Controls.Add(label23, 2, 0);
            this.tableLayoutPanelFreq.Controls.Add(label24, 2, 1);
            this.tableLayoutPanelFreq.Controls.Add(this.labelSupplyUnits, 2, 2);
            this.tableLayoutPanelFreq.Name = "tableLayoutPanelFreq";
            // 
            // numericA0Freq
            // 
            resources.ApplyResources(this.numericA0Freq, "numericA0Freq");
            this.numericA0Freq.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericA0Freq.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericA0Freq.Name = "numericA0Freq";
            this.numericA0Freq.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericA1Freq
            // 
            resources.ApplyResources(this.numericA1Freq, "numericA1Freq");
            this.numericA1Freq.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericA1Freq.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericA1Freq.Name = "numericA1Freq";
            this.numericA1Freq.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelSupplyFreq
            // 
            resources.ApplyResources(this.labelSupplyFreq, "labelSupplyFreq");
            this.labelSupplyFreq.Name = "labelSupplyFreq";
            // 
            // numericSupplyFreq
            // 
            resources.ApplyResources(this.numericSupplyFreq, "numericSupplyFreq");
            this.numericSupplyFreq.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericSupplyFreq.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericSupplyFreq.Name = "numericSupplyFreq";
            this.numericSupplyFreq.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelSupplyUnits
            // 
            resources.ApplyResources(this.labelSupplyUnits, "labelSupplyUnits");
            this.labelSupplyUnits.Name = "labelSupplyUnits";
            // 
            // checkBoxIgnitionMonitor
            // 
            resources.ApplyResources(this.checkBoxIgnitionMonitor, "checkBoxIgnitionMonitor");
            this.checkBoxIgnitionMonitor.Name = "checkBoxIgnitionMonitor";
            this.checkBoxIgnitionMonitor.UseVisualStyleBackColor = true;
            this.checkBoxIgnitionMonitor.CheckedChanged += new System.EventHandler(this.checkBoxIgnitionMonitor_CheckedChanged);
            // 
            // tableLayoutPanel
            // 
            resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
            this.tableLayoutPanel.Controls.Add(label1, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.tableLayoutPanelInputs, 1, 3);
            this.tableLayoutPanel.Controls.Add(tableLayoutPanel2, 1, 14);
            this.tableLayoutPanel.Controls.Add(label11, 1, 12);
            this.tableLayoutPanel.Controls.Add(label14, 1, 8);
            this.tableLayoutPanel.Controls.Add(this.tableLayoutPanelFreq, 1, 10);
            this.tableLayoutPanel.Controls.Add(this.label26, 1, 5);
            this.tableLayoutPanel.Controls.Add(this.checkBoxIgnitionMonitor, 1, 6);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.tableLayoutPanel_CellPaint);
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // ConfigureIO
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "ConfigureIO";
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanelInputs.ResumeLayout(false);
            this.tableLayoutPanelInputs.PerformLayout();
            this.tableLayoutPanelFreq.ResumeLayout(false);
            this.tableLayoutPanelFreq.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericA0Freq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericA1Freq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSupplyFreq)).EndInit();
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private System.Windows.Forms.CheckBox checkBoxD2Monitor;
        private System.Windows.Forms.CheckBox checkBoxD1Monitor;
        private System.Windows.Forms.CheckBox checkBoxD2Log;
        private System.Windows.Forms.CheckBox checkBoxD1Log;
        private System.Windows.Forms.CheckBox checkBoxD0Monitor;
        private System.Windows.Forms.CheckBox checkBoxD0Log;
        private System.Windows.Forms.CheckBox checkBoxD3Monitor;
        private System.Windows.Forms.CheckBox checkBoxD3Log;
        private System.Windows.Forms.CheckBox checkBoxD5Log;
        private System.Windows.Forms.CheckBox checkBoxD5Monitor;
        private System.Windows.Forms.CheckBox checkBoxD4Monitor;
        private System.Windows.Forms.CheckBox checkBoxD4Log;
        private System.Windows.Forms.CheckBox checkBoxIgnitionMonitor;
        private System.Windows.Forms.ComboBox comboBoxO0Level;
        private System.Windows.Forms.ComboBox comboBoxO1Level;
        private System.Windows.Forms.CheckBox checkBoxA0Monitor;
        private System.Windows.Forms.CheckBox checkBoxA0Log;
        private System.Windows.Forms.CheckBox checkBoxA1Monitor;
        private System.Windows.Forms.CheckBox checkBoxA1Log;
        private System.Windows.Forms.CheckBox checkBoxSupplyMonitor;
        private System.Windows.Forms.CheckBox checkBoxSupplyLog;
        private System.Windows.Forms.NumericUpDown numericA0Freq;
        private System.Windows.Forms.NumericUpDown numericA1Freq;
        private System.Windows.Forms.NumericUpDown numericSupplyFreq;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelInputs;
        private System.Windows.Forms.Label labelIgnition;
        private System.Windows.Forms.Label labelSupplyVoltage;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFreq;
        private System.Windows.Forms.Label labelSupplyFreq;
        private System.Windows.Forms.Label labelSupplyUnits;
        private System.Windows.Forms.Label labelMonitor;
        private System.Windows.Forms.Label labelLog;
        private System.Windows.Forms.Label labelLog1;
        private System.Windows.Forms.Label labelMonitor1;
    }
}
