namespace digiConnect
{
    partial class VehicleUnitDownload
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
            System.Windows.Forms.Label label3;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VehicleUnitDownload));
            this.labelTREP05 = new System.Windows.Forms.Label();
            this.labelTREP04 = new System.Windows.Forms.Label();
            this.labelTREP03 = new System.Windows.Forms.Label();
            this.labelTREP02 = new System.Windows.Forms.Label();
            this.checkBoxTREP02 = new System.Windows.Forms.CheckBox();
            this.checkBoxTREP01 = new System.Windows.Forms.CheckBox();
            this.labelTREP01 = new System.Windows.Forms.Label();
            this.checkBoxTREP03 = new System.Windows.Forms.CheckBox();
            this.checkBoxTREP04 = new System.Windows.Forms.CheckBox();
            this.checkBoxTREP05 = new System.Windows.Forms.CheckBox();
            this.checkBoxTREP06 = new System.Windows.Forms.CheckBox();
            this.checkBoxVDOAdditional = new System.Windows.Forms.CheckBox();
            this.labelTREP06 = new System.Windows.Forms.Label();
            this.labelVDOAdditional = new System.Windows.Forms.Label();
            this.radioActivitiesSince = new System.Windows.Forms.RadioButton();
            this.radioActivitiesVULast = new System.Windows.Forms.RadioButton();
            this.radioActivitiesRange = new System.Windows.Forms.RadioButton();
            this.radioActivitiesLast = new System.Windows.Forms.RadioButton();
            this.radioActivitiesAll = new System.Windows.Forms.RadioButton();
            this.numericDaysActivities = new System.Windows.Forms.NumericUpDown();
            this.buttonEdit = new System.Windows.Forms.Button();
            this.datePickerDownloadRangeEnd = new System.Windows.Forms.DateTimePicker();
            this.datePickerDownloadRangeStart = new System.Windows.Forms.DateTimePicker();
            this.labelTitle = new AutoGrowLabel();
            label3 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.TableLayoutPanel tableLayoutPanelDownload = new System.Windows.Forms.TableLayoutPanel();
            System.Windows.Forms.TableLayoutPanel tableLayoutPanelActivities = new System.Windows.Forms.TableLayoutPanel();
            System.Windows.Forms.TableLayoutPanel tableLayoutPanelActivitiesLast = new System.Windows.Forms.TableLayoutPanel();
            System.Windows.Forms.TableLayoutPanel tableLayoutPanelActivitiesRange = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanelDownload.SuspendLayout();
            tableLayoutPanelActivities.SuspendLayout();
            tableLayoutPanelActivitiesLast.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericDaysActivities)).BeginInit();
            tableLayoutPanelActivitiesRange.SuspendLayout();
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
            // tableLayoutPanelDownload
            // 
            resources.ApplyResources(tableLayoutPanelDownload, "tableLayoutPanelDownload");
            tableLayoutPanelDownload.BackColor = System.Drawing.Color.Transparent;
            tableLayoutPanelDownload.Controls.Add(this.labelTREP05, 2, 7);
            tableLayoutPanelDownload.Controls.Add(this.labelTREP04, 2, 6);
            tableLayoutPanelDownload.Controls.Add(this.labelTREP03, 2, 5);
            tableLayoutPanelDownload.Controls.Add(this.labelTREP02, 2, 3);
            tableLayoutPanelDownload.Controls.Add(this.checkBoxTREP02, 1, 3);
            tableLayoutPanelDownload.Controls.Add(this.checkBoxTREP01, 1, 2);
            tableLayoutPanelDownload.Controls.Add(this.labelTREP01, 2, 2);
            tableLayoutPanelDownload.Controls.Add(this.checkBoxTREP03, 1, 5);
            tableLayoutPanelDownload.Controls.Add(this.checkBoxTREP04, 1, 6);
            tableLayoutPanelDownload.Controls.Add(this.checkBoxTREP05, 1, 7);
            tableLayoutPanelDownload.Controls.Add(this.checkBoxTREP06, 1, 8);
            tableLayoutPanelDownload.Controls.Add(this.checkBoxVDOAdditional, 1, 9);
            tableLayoutPanelDownload.Controls.Add(this.labelTREP06, 2, 8);
            tableLayoutPanelDownload.Controls.Add(this.labelVDOAdditional, 2, 9);
            tableLayoutPanelDownload.Controls.Add(tableLayoutPanelActivities, 2, 4);
            tableLayoutPanelDownload.Controls.Add(this.labelTitle, 0, 1);
            tableLayoutPanelDownload.Name = "tableLayoutPanelDownload";
            // 
            // labelTREP05
            // 
            resources.ApplyResources(this.labelTREP05, "labelTREP05");
            this.labelTREP05.Name = "labelTREP05";
            // 
            // labelTREP04
            // 
            resources.ApplyResources(this.labelTREP04, "labelTREP04");
            this.labelTREP04.Name = "labelTREP04";
            // 
            // labelTREP03
            // 
            resources.ApplyResources(this.labelTREP03, "labelTREP03");
            this.labelTREP03.Name = "labelTREP03";
            this.labelTREP03.UseMnemonic = false;
            // 
            // labelTREP02
            // 
            resources.ApplyResources(this.labelTREP02, "labelTREP02");
            this.labelTREP02.Name = "labelTREP02";
            // 
            // checkBoxTREP02
            // 
            resources.ApplyResources(this.checkBoxTREP02, "checkBoxTREP02");
            this.checkBoxTREP02.Name = "checkBoxTREP02";
            this.checkBoxTREP02.UseVisualStyleBackColor = true;
            // 
            // checkBoxTREP01
            // 
            resources.ApplyResources(this.checkBoxTREP01, "checkBoxTREP01");
            this.checkBoxTREP01.Checked = true;
            this.checkBoxTREP01.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxTREP01.Name = "checkBoxTREP01";
            this.checkBoxTREP01.UseVisualStyleBackColor = true;
            // 
            // labelTREP01
            // 
            resources.ApplyResources(this.labelTREP01, "labelTREP01");
            this.labelTREP01.Name = "labelTREP01";
            // 
            // checkBoxTREP03
            // 
            resources.ApplyResources(this.checkBoxTREP03, "checkBoxTREP03");
            this.checkBoxTREP03.Name = "checkBoxTREP03";
            this.checkBoxTREP03.UseVisualStyleBackColor = true;
            // 
            // checkBoxTREP04
            // 
            resources.ApplyResources(this.checkBoxTREP04, "checkBoxTREP04");
            this.checkBoxTREP04.Name = "checkBoxTREP04";
            this.checkBoxTREP04.UseVisualStyleBackColor = true;
            // 
            // checkBoxTREP05
            // 
            resources.ApplyResources(this.checkBoxTREP05, "checkBoxTREP05");
            this.checkBoxTREP05.Name = "checkBoxTREP05";
            this.checkBoxTREP05.UseVisualStyleBackColor = true;
            // 
            // checkBoxTREP06
            // 
            resources.ApplyResources(this.checkBoxTREP06, "checkBoxTREP06");
            this.checkBoxTREP06.Name = "checkBoxTREP06";
            this.checkBoxTREP06.UseVisualStyleBackColor = true;
            // 
            // checkBoxVDOAdditional
            // 
            resources.ApplyResources(this.checkBoxVDOAdditional, "checkBoxVDOAdditional");
            this.checkBoxVDOAdditional.Name = "checkBoxVDOAdditional";
            this.checkBoxVDOAdditional.UseVisualStyleBackColor = true;
            // 
            // labelTREP06
            // 
            resources.ApplyResources(this.labelTREP06, "labelTREP06");
            this.labelTREP06.Name = "labelTREP06";
            // 
            // labelVDOAdditional
            // 
            resources.ApplyResources(this.labelVDOAdditional, "labelVDOAdditional");
            this.labelVDOAdditional.Name = "labelVDOAdditional";
            // 
            // tableLayoutPanelActivities
            // 
            resources.ApplyResources(tableLayoutPanelActivities, "tableLayoutPanelActivities");
            tableLayoutPanelActivities.Controls.Add(this.radioActivitiesSince, 0, 0);
            tableLayoutPanelActivities.Controls.Add(this.radioActivitiesVULast, 0, 1);
            tableLayoutPanelActivities.Controls.Add(this.radioActivitiesRange, 0, 2);
            tableLayoutPanelActivities.Controls.Add(this.radioActivitiesLast, 0, 3);
            tableLayoutPanelActivities.Controls.Add(this.radioActivitiesAll, 0, 4);
            tableLayoutPanelActivities.Controls.Add(tableLayoutPanelActivitiesLast, 1, 3);
            tableLayoutPanelActivities.Controls.Add(this.buttonEdit, 2, 0);
            tableLayoutPanelActivities.Controls.Add(tableLayoutPanelActivitiesRange, 1, 2);
            tableLayoutPanelActivities.Name = "tableLayoutPanelActivities";
            // 
            // radioActivitiesSince
            // 
            resources.ApplyResources(this.radioActivitiesSince, "radioActivitiesSince");
            tableLayoutPanelActivities.SetColumnSpan(this.radioActivitiesSince, 2);
            this.radioActivitiesSince.Name = "radioActivitiesSince";
            this.radioActivitiesSince.TabStop = true;
            this.radioActivitiesSince.UseVisualStyleBackColor = true;
            // 
            // radioActivitiesVULast
            // 
            resources.ApplyResources(this.radioActivitiesVULast, "radioActivitiesVULast");
            tableLayoutPanelActivities.SetColumnSpan(this.radioActivitiesVULast, 3);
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
            tableLayoutPanelActivities.SetColumnSpan(this.radioActivitiesAll, 3);
            this.radioActivitiesAll.Name = "radioActivitiesAll";
            this.radioActivitiesAll.TabStop = true;
            this.radioActivitiesAll.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanelActivitiesLast
            // 
            resources.ApplyResources(tableLayoutPanelActivitiesLast, "tableLayoutPanelActivitiesLast");
            tableLayoutPanelActivities.SetColumnSpan(tableLayoutPanelActivitiesLast, 2);
            tableLayoutPanelActivitiesLast.Controls.Add(this.numericDaysActivities, 0, 0);
            tableLayoutPanelActivitiesLast.Controls.Add(label3, 1, 0);
            tableLayoutPanelActivitiesLast.Name = "tableLayoutPanelActivitiesLast";
            // 
            // numericDaysActivities
            // 
            resources.ApplyResources(this.numericDaysActivities, "numericDaysActivities");
            this.numericDaysActivities.Maximum = new decimal(new int[] { 250, 0, 0, 0 });
            this.numericDaysActivities.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericDaysActivities.Name = "numericDaysActivities";
            this.numericDaysActivities.Value = new decimal(new int[] { 90, 0, 0, 0 });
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
            tableLayoutPanelActivities.SetColumnSpan(tableLayoutPanelActivitiesRange, 2);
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
            // labelTitle
            // 
            resources.ApplyResources(this.labelTitle, "labelTitle");
            tableLayoutPanelDownload.SetColumnSpan(this.labelTitle, 3);
            this.labelTitle.Name = "labelTitle";
            // 
            // VehicleUnitDownload
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(tableLayoutPanelDownload);
            this.Name = "VehicleUnitDownload";
            tableLayoutPanelDownload.ResumeLayout(false);
            tableLayoutPanelDownload.PerformLayout();
            tableLayoutPanelActivities.ResumeLayout(false);
            tableLayoutPanelActivities.PerformLayout();
            tableLayoutPanelActivitiesLast.ResumeLayout(false);
            tableLayoutPanelActivitiesLast.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericDaysActivities)).EndInit();
            tableLayoutPanelActivitiesRange.ResumeLayout(false);
            tableLayoutPanelActivitiesRange.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.RadioButton radioActivitiesSince;
        private System.Windows.Forms.RadioButton radioActivitiesVULast;
        private System.Windows.Forms.RadioButton radioActivitiesRange;
        private System.Windows.Forms.RadioButton radioActivitiesLast;
        private System.Windows.Forms.RadioButton radioActivitiesAll;
        private System.Windows.Forms.NumericUpDown numericDaysActivities;
        private System.Windows.Forms.DateTimePicker datePickerDownloadRangeEnd;
        private System.Windows.Forms.DateTimePicker datePickerDownloadRangeStart;
        private AutoGrowLabel labelTitle;
        private System.Windows.Forms.CheckBox checkBoxTREP02;
        private System.Windows.Forms.CheckBox checkBoxTREP01;
        private System.Windows.Forms.CheckBox checkBoxTREP03;
        private System.Windows.Forms.CheckBox checkBoxTREP04;
        private System.Windows.Forms.CheckBox checkBoxTREP05;
        private System.Windows.Forms.CheckBox checkBoxTREP06;
        private System.Windows.Forms.CheckBox checkBoxVDOAdditional;
        private System.Windows.Forms.Label labelTREP06;
        private System.Windows.Forms.Label labelVDOAdditional;
        private System.Windows.Forms.Label labelTREP05;
        private System.Windows.Forms.Label labelTREP04;
        private System.Windows.Forms.Label labelTREP03;
        private System.Windows.Forms.Label labelTREP02;
        private System.Windows.Forms.Label labelTREP01;
        private System.Windows.Forms.Button buttonEdit;
    }
}
