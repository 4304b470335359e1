namespace digiConnect
{
    partial class VehicleUnitSpecialDownload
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VehicleUnitSpecialDownload));
            this.tableLayoutPanelActivities = new System.Windows.Forms.TableLayoutPanel();
            this.radioActivitiesSince = new System.Windows.Forms.RadioButton();
            this.radioActivitiesVULast = new System.Windows.Forms.RadioButton();
            this.radioActivitiesRange = new System.Windows.Forms.RadioButton();
            this.radioActivitiesLast = new System.Windows.Forms.RadioButton();
            this.radioActivitiesAll = new System.Windows.Forms.RadioButton();
            this.numericDaysActivities = new System.Windows.Forms.NumericUpDown();
            this.buttonEdit = new System.Windows.Forms.Button();
            this.datePickerDownloadRangeEnd = new System.Windows.Forms.DateTimePicker();
            this.datePickerDownloadRangeStart = new System.Windows.Forms.DateTimePicker();
            this.labelTREP02 = new System.Windows.Forms.Label();
            this.checkBoxTREP2 = new System.Windows.Forms.CheckBox();
            this.checkBoxTREP01 = new System.Windows.Forms.CheckBox();
            this.checkBoxTREP3 = new System.Windows.Forms.CheckBox();
            this.checkBoxTREP4 = new System.Windows.Forms.CheckBox();
            this.checkBoxTREP5 = new System.Windows.Forms.CheckBox();
            this.numericTREP2 = new System.Windows.Forms.NumericUpDown();
            this.numericTREP3 = new System.Windows.Forms.NumericUpDown();
            this.numericTREP4 = new System.Windows.Forms.NumericUpDown();
            this.numericTREP5 = new System.Windows.Forms.NumericUpDown();
            this.checkBoxTREP02 = new System.Windows.Forms.CheckBox();
            this.checkBoxSpecial = new System.Windows.Forms.CheckBox();
            this.labelTitle = new AutoGrowLabel();
            System.Windows.Forms.Label label3 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label labelTREP01 = new System.Windows.Forms.Label();
            System.Windows.Forms.TableLayoutPanel tableLayoutPanelSpecial = new System.Windows.Forms.TableLayoutPanel();
            System.Windows.Forms.TableLayoutPanel tableLayoutPanelSpecialDownload = new System.Windows.Forms.TableLayoutPanel();
            System.Windows.Forms.TableLayoutPanel tableLayoutPanelActivitiesLast = new System.Windows.Forms.TableLayoutPanel();
            System.Windows.Forms.TableLayoutPanel tableLayoutPanelActivitiesRange = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanelSpecial.SuspendLayout();
            tableLayoutPanelSpecialDownload.SuspendLayout();
            this.tableLayoutPanelActivities.SuspendLayout();
            tableLayoutPanelActivitiesLast.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericDaysActivities)).BeginInit();
            tableLayoutPanelActivitiesRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericTREP2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericTREP3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericTREP4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericTREP5)).BeginInit();
            this.SuspendLayout();
            // 
            // label3
            // 
            resources.ApplyResources(label3, "label3");
            label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(label2, "label2");
            label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            label1.Name = "label1";
            // 
            // labelTREP01
            // 
            resources.ApplyResources(labelTREP01, "labelTREP01");
            tableLayoutPanelSpecialDownload.SetColumnSpan(labelTREP01, 3);
            labelTREP01.Name = "labelTREP01";
            // 
            // tableLayoutPanelSpecial
            // 
            tableLayoutPanelSpecial.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(tableLayoutPanelSpecial, "tableLayoutPanelSpecial");
            tableLayoutPanelSpecial.Controls.Add(tableLayoutPanelSpecialDownload, 0, 3);
            tableLayoutPanelSpecial.Controls.Add(this.labelTitle, 0, 1);
            tableLayoutPanelSpecial.Controls.Add(this.checkBoxSpecial, 0, 2);
            tableLayoutPanelSpecial.Name = "tableLayoutPanelSpecial";
            // 
            // tableLayoutPanelSpecialDownload
            // 
            tableLayoutPanelSpecialDownload.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(tableLayoutPanelSpecialDownload, "tableLayoutPanelSpecialDownload");
            tableLayoutPanelSpecialDownload.Controls.Add(this.tableLayoutPanelActivities, 2, 2);
            tableLayoutPanelSpecialDownload.Controls.Add(this.labelTREP02, 2, 1);
            tableLayoutPanelSpecialDownload.Controls.Add(this.checkBoxTREP2, 1, 3);
            tableLayoutPanelSpecialDownload.Controls.Add(this.checkBoxTREP01, 1, 0);
            tableLayoutPanelSpecialDownload.Controls.Add(labelTREP01, 2, 0);
            tableLayoutPanelSpecialDownload.Controls.Add(this.checkBoxTREP3, 1, 4);
            tableLayoutPanelSpecialDownload.Controls.Add(this.checkBoxTREP4, 1, 5);
            tableLayoutPanelSpecialDownload.Controls.Add(this.checkBoxTREP5, 1, 6);
            tableLayoutPanelSpecialDownload.Controls.Add(this.numericTREP2, 3, 3);
            tableLayoutPanelSpecialDownload.Controls.Add(this.numericTREP3, 3, 4);
            tableLayoutPanelSpecialDownload.Controls.Add(this.numericTREP4, 3, 5);
            tableLayoutPanelSpecialDownload.Controls.Add(this.numericTREP5, 3, 6);
            tableLayoutPanelSpecialDownload.Controls.Add(this.checkBoxTREP02, 1, 1);
            tableLayoutPanelSpecialDownload.Name = "tableLayoutPanelSpecialDownload";
            // 
            // tableLayoutPanelActivities
            // 
            resources.ApplyResources(this.tableLayoutPanelActivities, "tableLayoutPanelActivities");
            tableLayoutPanelSpecialDownload.SetColumnSpan(this.tableLayoutPanelActivities, 3);
            this.tableLayoutPanelActivities.Controls.Add(this.radioActivitiesSince, 0, 0);
            this.tableLayoutPanelActivities.Controls.Add(this.radioActivitiesVULast, 0, 1);
            this.tableLayoutPanelActivities.Controls.Add(this.radioActivitiesRange, 0, 2);
            this.tableLayoutPanelActivities.Controls.Add(this.radioActivitiesLast, 0, 3);
            this.tableLayoutPanelActivities.Controls.Add(this.radioActivitiesAll, 0, 4);
            this.tableLayoutPanelActivities.Controls.Add(tableLayoutPanelActivitiesLast, 1, 3);
            this.tableLayoutPanelActivities.Controls.Add(this.buttonEdit, 2, 0);
            this.tableLayoutPanelActivities.Controls.Add(tableLayoutPanelActivitiesRange, 1, 2);
            this.tableLayoutPanelActivities.Name = "tableLayoutPanelActivities";
            // 
            // radioActivitiesSince
            // 
            resources.ApplyResources(this.radioActivitiesSince, "radioActivitiesSince");
            this.tableLayoutPanelActivities.SetColumnSpan(this.radioActivitiesSince, 2);
            this.radioActivitiesSince.Name = "radioActivitiesSince";
            this.radioActivitiesSince.TabStop = true;
            this.radioActivitiesSince.UseVisualStyleBackColor = true;
            // 
            // radioActivitiesVULast
            // 
            resources.ApplyResources(this.radioActivitiesVULast, "radioActivitiesVULast");
            this.tableLayoutPanelActivities.SetColumnSpan(this.radioActivitiesVULast, 3);
            this.radioActivitiesVULast.Name = "radioActivitiesVULast";
            this.radioActivitiesVULast.TabStop = true;
            this.radioActivitiesVULast.UseVisualStyleBackColor = true;
            // 
            // radioActivitiesRange
            // 
            resources.ApplyResources(this.radioActivitiesRange, "radioActivitiesRange");
            this.radioActivitiesRange.Name = "radioActivitiesRange";
            this.radioActivitiesRange.TabStop = true;
            this.radioActivitiesRange.UseVisualStyleBackColor = true;
            // 
            // radioActivitiesLast
            // 
            resources.ApplyResources(this.radioActivitiesLast, "radioActivitiesLast");
            this.radioActivitiesLast.Name = "radioActivitiesLast";
            this.radioActivitiesLast.TabStop = true;
            this.radioActivitiesLast.UseVisualStyleBackColor = true;
            // 
            // radioActivitiesAll
            // 
            resources.ApplyResources(this.radioActivitiesAll, "radioActivitiesAll");
            this.tableLayoutPanelActivities.SetColumnSpan(this.radioActivitiesAll, 3);
            this.radioActivitiesAll.Name = "radioActivitiesAll";
            this.radioActivitiesAll.TabStop = true;
            this.radioActivitiesAll.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanelActivitiesLast
            // 
            resources.ApplyResources(tableLayoutPanelActivitiesLast, "tableLayoutPanelActivitiesLast");
            this.tableLayoutPanelActivities.SetColumnSpan(tableLayoutPanelActivitiesLast, 2);
            tableLayoutPanelActivitiesLast.Controls.Add(this.numericDaysActivities, 0, 0);
            tableLayoutPanelActivitiesLast.Controls.Add(label3, 1, 0);
            tableLayoutPanelActivitiesLast.Name = "tableLayoutPanelActivitiesLast";
            // 
            // numericDaysActivities
            // 
            resources.ApplyResources(this.numericDaysActivities, "numericDaysActivities");
            this.numericDaysActivities.Maximum = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.numericDaysActivities.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericDaysActivities.Name = "numericDaysActivities";
            this.numericDaysActivities.Value = new decimal(new int[] {
            90,
            0,
            0,
            0});
            // 
            // buttonEdit
            // 
            resources.ApplyResources(this.buttonEdit, "buttonEdit");
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.UseVisualStyleBackColor = true;
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // tableLayoutPanelActivitiesRange
            // 
            resources.ApplyResources(tableLayoutPanelActivitiesRange, "tableLayoutPanelActivitiesRange");
            this.tableLayoutPanelActivities.SetColumnSpan(tableLayoutPanelActivitiesRange, 2);
            tableLayoutPanelActivitiesRange.Controls.Add(this.datePickerDownloadRangeEnd, 3, 0);
            tableLayoutPanelActivitiesRange.Controls.Add(label2, 2, 0);
            tableLayoutPanelActivitiesRange.Controls.Add(this.datePickerDownloadRangeStart, 1, 0);
            tableLayoutPanelActivitiesRange.Controls.Add(label1, 0, 0);
            tableLayoutPanelActivitiesRange.Name = "tableLayoutPanelActivitiesRange";
            // 
            // datePickerDownloadRangeEnd
            // 
            resources.ApplyResources(this.datePickerDownloadRangeEnd, "datePickerDownloadRangeEnd");
            this.datePickerDownloadRangeEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.datePickerDownloadRangeEnd.Name = "datePickerDownloadRangeEnd";
            this.datePickerDownloadRangeEnd.ValueChanged += new System.EventHandler(this.datePickerDownloadRange_ValueChanged);
            // 
            // datePickerDownloadRangeStart
            // 
            resources.ApplyResources(this.datePickerDownloadRangeStart, "datePickerDownloadRangeStart");
            this.datePickerDownloadRangeStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.datePickerDownloadRangeStart.Name = "datePickerDownloadRangeStart";
            this.datePickerDownloadRangeStart.ValueChanged += new System.EventHandler(this.datePickerDownloadRange_ValueChanged);
            // 
            // labelTREP02
            // 
            resources.ApplyResources(this.labelTREP02, "labelTREP02");
            tableLayoutPanelSpecialDownload.SetColumnSpan(this.labelTREP02, 3);
            this.labelTREP02.Name = "labelTREP02";
            // 
            // checkBoxTREP2
            // 
            resources.ApplyResources(this.checkBoxTREP2, "checkBoxTREP2");
            tableLayoutPanelSpecialDownload.SetColumnSpan(this.checkBoxTREP2, 2);
            this.checkBoxTREP2.Name = "checkBoxTREP2";
            this.checkBoxTREP2.UseVisualStyleBackColor = true;
            this.checkBoxTREP2.CheckedChanged += new System.EventHandler(this.checkBoxTREP_CheckedChanged);
            // 
            // checkBoxTREP01
            // 
            resources.ApplyResources(this.checkBoxTREP01, "checkBoxTREP01");
            this.checkBoxTREP01.Checked = true;
            this.checkBoxTREP01.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxTREP01.Name = "checkBoxTREP01";
            this.checkBoxTREP01.UseVisualStyleBackColor = true;
            // 
            // checkBoxTREP3
            // 
            resources.ApplyResources(this.checkBoxTREP3, "checkBoxTREP3");
            tableLayoutPanelSpecialDownload.SetColumnSpan(this.checkBoxTREP3, 2);
            this.checkBoxTREP3.Name = "checkBoxTREP3";
            this.checkBoxTREP3.UseVisualStyleBackColor = true;
            this.checkBoxTREP3.CheckedChanged += new System.EventHandler(this.checkBoxTREP_CheckedChanged);
            // 
            // checkBoxTREP4
            // 
            resources.ApplyResources(this.checkBoxTREP4, "checkBoxTREP4");
            tableLayoutPanelSpecialDownload.SetColumnSpan(this.checkBoxTREP4, 2);
            this.checkBoxTREP4.Name = "checkBoxTREP4";
            this.checkBoxTREP4.UseVisualStyleBackColor = true;
            this.checkBoxTREP4.CheckedChanged += new System.EventHandler(this.checkBoxTREP_CheckedChanged);
            // 
            // checkBoxTREP5
            // 
            resources.ApplyResources(this.checkBoxTREP5, "checkBoxTREP5");
            tableLayoutPanelSpecialDownload.SetColumnSpan(this.checkBoxTREP5, 2);
            this.checkBoxTREP5.Name = "checkBoxTREP5";
            this.checkBoxTREP5.UseVisualStyleBackColor = true;
            this.checkBoxTREP5.CheckedChanged += new System.EventHandler(this.checkBoxTREP_CheckedChanged);
            // 
            // numericTREP2
            // 
            resources.ApplyResources(this.numericTREP2, "numericTREP2");
            this.numericTREP2.Hexadecimal = true;
            this.numericTREP2.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericTREP2.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numericTREP2.Name = "numericTREP2";
            this.numericTREP2.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // numericTREP3
            // 
            resources.ApplyResources(this.numericTREP3, "numericTREP3");
            this.numericTREP3.Hexadecimal = true;
            this.numericTREP3.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericTREP3.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numericTREP3.Name = "numericTREP3";
            this.numericTREP3.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // numericTREP4
            // 
            resources.ApplyResources(this.numericTREP4, "numericTREP4");
            this.numericTREP4.Hexadecimal = true;
            this.numericTREP4.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericTREP4.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numericTREP4.Name = "numericTREP4";
            this.numericTREP4.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // numericTREP5
            // 
            resources.ApplyResources(this.numericTREP5, "numericTREP5");
            this.numericTREP5.Hexadecimal = true;
            this.numericTREP5.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericTREP5.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numericTREP5.Name = "numericTREP5";
            this.numericTREP5.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // checkBoxTREP02
            // 
            resources.ApplyResources(this.checkBoxTREP02, "checkBoxTREP02");
            this.checkBoxTREP02.Name = "checkBoxTREP02";
            this.checkBoxTREP02.UseVisualStyleBackColor = true;
            // 
            // checkBoxSpecial
            // 
            resources.ApplyResources(this.checkBoxSpecial, "checkBoxSpecial");
            this.checkBoxSpecial.Name = "checkBoxSpecial";
            this.checkBoxSpecial.UseVisualStyleBackColor = true;
            this.checkBoxSpecial.CheckedChanged += new System.EventHandler(this.checkBoxSpecial_CheckedChanged);
            // 
            // labelTitle
            // 
            resources.ApplyResources(this.labelTitle, "labelTitle");
            this.labelTitle.Name = "labelTitle";
            // 
            // VehicleUnitSpecialDownload
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(tableLayoutPanelSpecial);
            this.Name = "VehicleUnitSpecialDownload";
            tableLayoutPanelSpecial.ResumeLayout(false);
            tableLayoutPanelSpecial.PerformLayout();
            tableLayoutPanelSpecialDownload.ResumeLayout(false);
            tableLayoutPanelSpecialDownload.PerformLayout();
            this.tableLayoutPanelActivities.ResumeLayout(false);
            this.tableLayoutPanelActivities.PerformLayout();
            tableLayoutPanelActivitiesLast.ResumeLayout(false);
            tableLayoutPanelActivitiesLast.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericDaysActivities)).EndInit();
            tableLayoutPanelActivitiesRange.ResumeLayout(false);
            tableLayoutPanelActivitiesRange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericTREP2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericTREP3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericTREP4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericTREP5)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
