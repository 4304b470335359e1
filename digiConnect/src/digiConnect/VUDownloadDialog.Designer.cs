using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace digiConnect
{
	/// <summary>
	/// Dialog window that defines the options to be downloaded from the VU
	/// </summary>
	partial class VUDownloadDialog
	{
		#region Windows Form Designer generated code

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VUDownloadDialog));
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.checkBoxExtendedSpeed = new System.Windows.Forms.CheckBox();
			this.checkBoxTREP02 = new System.Windows.Forms.CheckBox();
			this.checkBoxTREP01 = new System.Windows.Forms.CheckBox();
			this.checkBoxTREP03 = new System.Windows.Forms.CheckBox();
			this.checkBoxTREP04 = new System.Windows.Forms.CheckBox();
			this.checkBoxTREP05 = new System.Windows.Forms.CheckBox();
			this.radioActivitiesVULast = new System.Windows.Forms.RadioButton();
			this.radioActivitiesRange = new System.Windows.Forms.RadioButton();
			this.radioActivitiesLast = new System.Windows.Forms.RadioButton();
			this.radioActivitiesAll = new System.Windows.Forms.RadioButton();
			this.numericDaysActivities = new System.Windows.Forms.NumericUpDown();
			this.datePickerDownloadRangeEnd = new System.Windows.Forms.DateTimePicker();
			this.datePickerDownloadRangeStart = new System.Windows.Forms.DateTimePicker();
			System.Windows.Forms.TabControl tabControl;
			System.Windows.Forms.TabPage tabPage;
			System.Windows.Forms.TableLayoutPanel tableLayoutPanelDownload;
			System.Windows.Forms.Label label2;
			System.Windows.Forms.Label labelTREP05;
			System.Windows.Forms.Label labelTREP04;
			System.Windows.Forms.Label labelTREP03;
			System.Windows.Forms.Label labelTREP02;
			System.Windows.Forms.Label labelTREP01;
			System.Windows.Forms.TableLayoutPanel tableLayoutPanelActivities;
			System.Windows.Forms.TableLayoutPanel tableLayoutPanelActivitiesLast;
			System.Windows.Forms.Label label4;
			System.Windows.Forms.TableLayoutPanel tableLayoutPanelActivitiesRange;
			System.Windows.Forms.Label label5;
			System.Windows.Forms.Label label6;
			System.Windows.Forms.Label label1;
			System.Windows.Forms.Label labelNote;
			tabControl = new System.Windows.Forms.TabControl();
			tabPage = new System.Windows.Forms.TabPage();
			tableLayoutPanelDownload = new System.Windows.Forms.TableLayoutPanel();
			label2 = new System.Windows.Forms.Label();
			labelTREP05 = new System.Windows.Forms.Label();
			labelTREP04 = new System.Windows.Forms.Label();
			labelTREP03 = new System.Windows.Forms.Label();
			labelTREP02 = new System.Windows.Forms.Label();
			labelTREP01 = new System.Windows.Forms.Label();
			tableLayoutPanelActivities = new System.Windows.Forms.TableLayoutPanel();
			tableLayoutPanelActivitiesLast = new System.Windows.Forms.TableLayoutPanel();
			label4 = new System.Windows.Forms.Label();
			tableLayoutPanelActivitiesRange = new System.Windows.Forms.TableLayoutPanel();
			label5 = new System.Windows.Forms.Label();
			label6 = new System.Windows.Forms.Label();
			label1 = new System.Windows.Forms.Label();
			labelNote = new System.Windows.Forms.Label();
			tabControl.SuspendLayout();
			tabPage.SuspendLayout();
			tableLayoutPanelDownload.SuspendLayout();
			tableLayoutPanelActivities.SuspendLayout();
			tableLayoutPanelActivitiesLast.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericDaysActivities)).BeginInit();
			tableLayoutPanelActivitiesRange.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControl
			// 
			resources.ApplyResources(tabControl, "tabControl1");
			tabControl.Controls.Add(tabPage);
			tabControl.Name = "tabControl1";
			tabControl.SelectedIndex = 0;
			// 
			// tabPage
			// 
			tabPage.Controls.Add(tableLayoutPanelDownload);
			resources.ApplyResources(tabPage, "tabPage1");
			tabPage.Name = "tabPage1";
			tabPage.UseVisualStyleBackColor = true;
			// 
			// tableLayoutPanelDownload
			// 
			resources.ApplyResources(tableLayoutPanelDownload, "tableLayoutPanelDownload");
			tableLayoutPanelDownload.BackColor = System.Drawing.Color.Transparent;
			tableLayoutPanelDownload.Controls.Add(label2, 1, 8);
			tableLayoutPanelDownload.Controls.Add(this.checkBoxExtendedSpeed, 0, 8);
			tableLayoutPanelDownload.Controls.Add(labelTREP05, 1, 7);
			tableLayoutPanelDownload.Controls.Add(labelTREP04, 1, 6);
			tableLayoutPanelDownload.Controls.Add(labelTREP03, 1, 5);
			tableLayoutPanelDownload.Controls.Add(labelTREP02, 1, 3);
			tableLayoutPanelDownload.Controls.Add(this.checkBoxTREP02, 0, 3);
			tableLayoutPanelDownload.Controls.Add(this.checkBoxTREP01, 0, 2);
			tableLayoutPanelDownload.Controls.Add(labelTREP01, 1, 2);
			tableLayoutPanelDownload.Controls.Add(this.checkBoxTREP03, 0, 5);
			tableLayoutPanelDownload.Controls.Add(this.checkBoxTREP04, 0, 6);
			tableLayoutPanelDownload.Controls.Add(this.checkBoxTREP05, 0, 7);
			tableLayoutPanelDownload.Controls.Add(tableLayoutPanelActivities, 1, 4);
			tableLayoutPanelDownload.Controls.Add(label1, 0, 0);
			tableLayoutPanelDownload.Controls.Add(labelNote, 1, 9);
			tableLayoutPanelDownload.Name = "tableLayoutPanelDownload";
			// 
			// label2
			// 
			resources.ApplyResources(label2, "label2");
			label2.Name = "label2";
			// 
			// checkBoxExtendedSpeed
			// 
			resources.ApplyResources(this.checkBoxExtendedSpeed, "checkBoxExtendedSpeed");
			this.checkBoxExtendedSpeed.Name = "checkBoxExtendedSpeed";
			this.checkBoxExtendedSpeed.UseVisualStyleBackColor = true;
			// 
			// labelTREP05
			// 
			resources.ApplyResources(labelTREP05, "labelTREP05");
			labelTREP05.Name = "labelTREP05";
			// 
			// labelTREP04
			// 
			resources.ApplyResources(labelTREP04, "labelTREP04");
			labelTREP04.Name = "labelTREP04";
			// 
			// labelTREP03
			// 
			resources.ApplyResources(labelTREP03, "labelTREP03");
			labelTREP03.Name = "labelTREP03";
			labelTREP03.UseMnemonic = false;
			// 
			// labelTREP02
			// 
			resources.ApplyResources(labelTREP02, "labelTREP02");
			labelTREP02.Name = "labelTREP02";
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
			resources.ApplyResources(labelTREP01, "labelTREP01");
			labelTREP01.Name = "labelTREP01";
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
			this.checkBoxTREP05.Checked = true;
			this.checkBoxTREP05.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxTREP05.Name = "checkBoxTREP05";
			this.checkBoxTREP05.UseVisualStyleBackColor = true;
			// 
			// tableLayoutPanelActivities
			// 
			resources.ApplyResources(tableLayoutPanelActivities, "tableLayoutPanelActivities");
			tableLayoutPanelActivities.Controls.Add(this.radioActivitiesVULast, 0, 0);
			tableLayoutPanelActivities.Controls.Add(this.radioActivitiesRange, 0, 1);
			tableLayoutPanelActivities.Controls.Add(this.radioActivitiesLast, 0, 2);
			tableLayoutPanelActivities.Controls.Add(this.radioActivitiesAll, 0, 3);
			tableLayoutPanelActivities.Controls.Add(tableLayoutPanelActivitiesLast, 1, 2);
			tableLayoutPanelActivities.Controls.Add(tableLayoutPanelActivitiesRange, 1, 1);
			tableLayoutPanelActivities.Name = "tableLayoutPanelActivities";
			// 
			// radioActivitiesVULast
			// 
			resources.ApplyResources(this.radioActivitiesVULast, "radioActivitiesVULast");
			tableLayoutPanelActivities.SetColumnSpan(this.radioActivitiesVULast, 2);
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
			tableLayoutPanelActivities.SetColumnSpan(this.radioActivitiesAll, 2);
			this.radioActivitiesAll.Name = "radioActivitiesAll";
			this.radioActivitiesAll.TabStop = true;
			this.radioActivitiesAll.UseVisualStyleBackColor = true;
			// 
			// tableLayoutPanelActivitiesLast
			// 
			tableLayoutPanelActivitiesLast.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(tableLayoutPanelActivitiesLast, "tableLayoutPanelActivitiesLast");
			tableLayoutPanelActivitiesLast.Controls.Add(this.numericDaysActivities, 0, 0);
			tableLayoutPanelActivitiesLast.Controls.Add(label4, 1, 0);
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
			// label4
			// 
			resources.ApplyResources(label4, "label4");
			label4.Name = "label4";
			// 
			// tableLayoutPanelActivitiesRange
			// 
			resources.ApplyResources(tableLayoutPanelActivitiesRange, "tableLayoutPanelActivitiesRange");
			tableLayoutPanelActivitiesRange.Controls.Add(this.datePickerDownloadRangeEnd, 3, 0);
			tableLayoutPanelActivitiesRange.Controls.Add(label5, 2, 0);
			tableLayoutPanelActivitiesRange.Controls.Add(this.datePickerDownloadRangeStart, 1, 0);
			tableLayoutPanelActivitiesRange.Controls.Add(label6, 0, 0);
			tableLayoutPanelActivitiesRange.Name = "tableLayoutPanelActivitiesRange";
			// 
			// datePickerDownloadRangeEnd
			// 
			resources.ApplyResources(this.datePickerDownloadRangeEnd, "datePickerDownloadRangeEnd");
			this.datePickerDownloadRangeEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.datePickerDownloadRangeEnd.Name = "datePickerDownloadRangeEnd";
			// 
			// label5
			// 
			resources.ApplyResources(label5, "label5");
			label5.Name = "label5";
			// 
			// datePickerDownloadRangeStart
			// 
			resources.ApplyResources(this.datePickerDownloadRangeStart, "datePickerDownloadRangeStart");
			this.datePickerDownloadRangeStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.datePickerDownloadRangeStart.Name = "datePickerDownloadRangeStart";
			// 
			// label6
			// 
			resources.ApplyResources(label6, "label6");
			label6.Name = "label6";
			// 
			// label1
			// 
			resources.ApplyResources(label1, "label1");
			tableLayoutPanelDownload.SetColumnSpan(label1, 2);
			label1.Name = "label1";
			// 
			// labelNote
			// 
			resources.ApplyResources(labelNote, "label3");
			labelNote.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			labelNote.Name = "label3";
			// 
			// buttonOK
			// 
			resources.ApplyResources(this.buttonOK, "buttonOK");
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.UseVisualStyleBackColor = true;
			// 
			// buttonCancel
			// 
			resources.ApplyResources(this.buttonCancel, "buttonCancel");
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			// 
			// VUDownloadDialog
			// 
			this.AcceptButton = this.buttonOK;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonCancel;
			this.Controls.Add(tabControl);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "VUDownloadDialog";
			tabControl.ResumeLayout(false);
			tabPage.ResumeLayout(false);
			tabPage.PerformLayout();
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

		#endregion

		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.CheckBox checkBoxTREP02;
		private System.Windows.Forms.CheckBox checkBoxTREP01;
		private System.Windows.Forms.CheckBox checkBoxTREP03;
		private System.Windows.Forms.CheckBox checkBoxTREP04;
		private System.Windows.Forms.CheckBox checkBoxTREP05;
		private System.Windows.Forms.RadioButton radioActivitiesVULast;
		private System.Windows.Forms.RadioButton radioActivitiesRange;
		private System.Windows.Forms.RadioButton radioActivitiesLast;
		private System.Windows.Forms.RadioButton radioActivitiesAll;
		private System.Windows.Forms.NumericUpDown numericDaysActivities;
		private System.Windows.Forms.DateTimePicker datePickerDownloadRangeEnd;
		private System.Windows.Forms.DateTimePicker datePickerDownloadRangeStart;
		private System.Windows.Forms.CheckBox checkBoxExtendedSpeed;
	}
}
