/*
 * A WinForms user control for choosing what to download: three download-kind checkboxes, the
 * TREP01 to TREP05 checkboxes, and for TREP02 a mode picked by radio buttons with a day count or a
 * date range. Its public properties read and write straight through to these controls, so it keeps
 * no state of its own beyond them. Control changes routed to setting_Changed raise SettingChanged
 * and then re-enable the dependent inputs. The Edit button only raises ShowDownloadDates for the
 * host to handle. The TREP02 property packs the checkbox, the chosen radio and the day count into
 * one enum value, and unpacks it again on set.
 */
using System;
using System.Windows.Forms;

using Valnenix.System;
using Valnenix.digiDevice;

namespace digiConnect {

	/// <summary>
	/// This control is used to configure the download options for activities.
	/// </summary>
	public class ConfigureDownloadOptions : UserControl {

		private System.ComponentModel.IContainer components;

		private CheckBox checkBoxStandard;
        private CheckBox checkBoxDriverCard;
        private CheckBox checkBoxSpecialData;
		private Label labelTREP05;
		private Label labelTREP04;
		private Label labelTREP03;
		private Label labelTREP02;
		private CheckBox checkBoxTREP02;
		/// <summary>
		/// No property exposes this checkbox; the designer starts it checked.
		/// </summary>
		private CheckBox checkBoxTREP01;
		private Label labelTREP01;
		private CheckBox checkBoxTREP03;
		private CheckBox checkBoxTREP04;
		private CheckBox checkBoxTREP05;
		private RadioButton radioActivitiesSince;
		private RadioButton radioActivitiesVULast;
		private RadioButton radioActivitiesRange;
		private RadioButton radioActivitiesLast;
		private RadioButton radioActivitiesAll;
		/// <summary>
		/// Limited to 1 to 250 with a default of 90 by the designer; its value is the day count
		/// TREP02 returns when radioActivitiesLast is chosen.
		/// </summary>
		private NumericUpDown numericDaysActivities;
		private Button buttonEdit;
		private DateTimePicker datePickerDownloadRangeEnd;
		private DateTimePicker datePickerDownloadRangeStart;

		/// <summary>
		/// Construct the control.
		/// </summary>
		public ConfigureDownloadOptions() {
			InitializeComponent();

            // Set after InitializeComponent, so it replaces any text the designer resources
            // applied to the button.
            buttonEdit.Text = Properties.Resources.DownloadDatesEdit;

			ObveRix.Utilities.FontHelper.UseStandardFont(Controls);
			// Must follow InitializeComponent, because the child controls exist only after it has
			// run.
			ObveRix.Utilities.SettingsDialogHelper.HandleControlChanged(Controls, setting_Changed);
		}

		/// <summary>
		/// Fired when one of the values is changed.
		/// </summary>
		public event EventHandler SettingChanged;

		/// <summary>
		/// Fired when someone wants to display the "Download date" settings dialog. To be handled by the
		/// user of this control.
		/// </summary>
		public event EventHandler ShowDownloadDates;

		/// <summary>
		/// Use this to set/get the Start date for a range of activities.
		/// </summary>
		public TimeReal DateRangeStart {
			get { return (TimeReal)datePickerDownloadRangeStart.Value; }
			set { datePickerDownloadRangeStart.Value = (DateTime)value; }
		}

		/// <summary>
		/// Use this to set/get the End date for a range of activities.
		/// </summary>
		public TimeReal DateRangeEnd {
			get { return (TimeReal)datePickerDownloadRangeEnd.Value; }
			set { datePickerDownloadRangeEnd.Value = (DateTime)value; }
		}

		/// <summary>
		/// Use this to set/get the TREP02 value. To disable the download of the activities, set TREP02 to 0.
		/// </summary>
		public VUDownloadOptions.TREP02 TREP02 {
			get {
				// An unchecked box wins over any radio state, so the result is None whatever radio
				// is still selected.
				if ( !checkBoxTREP02.Checked ) {
					return VUDownloadOptions.TREP02.None;
				}

				if ( radioActivitiesSince.Checked ) {
					return VUDownloadOptions.TREP02.SinceDownload;
				}
				if ( radioActivitiesVULast.Checked ) {
					return VUDownloadOptions.TREP02.VULast;
				}
				if ( radioActivitiesRange.Checked ) {
					return VUDownloadOptions.TREP02.Range;
				}
				if ( radioActivitiesAll.Checked ) {
					return VUDownloadOptions.TREP02.All;
				}

				// Reached for radioActivitiesLast, and also when the box is checked but no radio
				// is selected; for example 30 days returns the enum value 30.
				return (VUDownloadOptions.TREP02)numericDaysActivities.Value;
			}
			set {
				// The checkbox is set before the radio, so if setting_Changed runs for it and
				// selects radioActivitiesSince, the assignment below still decides the final
				// choice.
				checkBoxTREP02.Checked = ( value != VUDownloadOptions.TREP02.None );

				if ( value == VUDownloadOptions.TREP02.SinceDownload ) {
					radioActivitiesSince.Checked = true;
				}
				else if ( value == VUDownloadOptions.TREP02.VULast ) {
					radioActivitiesVULast.Checked = true;
				}
				else if ( value == VUDownloadOptions.TREP02.Range ) {
					radioActivitiesRange.Checked = true;
				}
				else if ( value == VUDownloadOptions.TREP02.All ) {
					radioActivitiesAll.Checked = true;
				}
				else if ( value != VUDownloadOptions.TREP02.None ) {
					radioActivitiesLast.Checked = true;
					numericDaysActivities.Value = (int)value;
				}
			}
		}

		/// <summary>
		/// Use this to set/get the TREP03 value. To disable the download of the cards, set TREP03 to false.
		/// </summary>
		public bool TREP03 {
			get { return checkBoxTREP03.Checked; }
			set { checkBoxTREP03.Checked = value; }
		}

		/// <summary>
		/// Use this to set/get the TREP04 value. To disable the download of the download info, set TREP04 to false.
		/// </summary>
		public bool TREP04 {
			get { return checkBoxTREP04.Checked; }
			set { checkBoxTREP04.Checked = value; }
		}

		/// <summary>
		/// Use this to set/get the TREP05 value. To disable the download of the calibration, set TREP05 to false.
		/// </summary>
		public bool TREP05 {
			get { return checkBoxTREP05.Checked; }
			set { checkBoxTREP05.Checked = value; }
		}

		/// <summary>
		/// Use this to set/get if the standard download should be read.
		/// </summary>
		public bool DownloadStandard {
			get { return checkBoxStandard.Checked; }
			set { checkBoxStandard.Checked = value; }
		}

		/// <summary>
		/// Use this to set/get if the driver card download should be read.
		/// </summary>
		public bool DownloadDriverCard {
			get { return checkBoxDriverCard.Checked; }
			set { checkBoxDriverCard.Checked = value; }
		}

		/// <summary>
		/// Use this to set/get if the special data download should be read.
		/// </summary>
		public bool DownloadSpecialData {
			get { return checkBoxSpecialData.Checked; }
			set { checkBoxSpecialData.Checked = value; }
		}

		/// <summary>
		/// Call this when one of the settings has changed.
		/// </summary>
		/// <param name="e"></param>
		protected virtual void OnSettingChanged(EventArgs e) {
			// Copying the delegate to a local means a handler removed after the null check cannot
			// cause a call on null.
			EventHandler handler = SettingChanged;
			if ( handler != null ) {
				handler(this, e);
			}
		}

		/// <summary>
		/// Call this when the user requested to show the download dates dialog.
		/// </summary>
		/// <param name="e"></param>
		protected virtual void OnShowDownloadDates(EventArgs e) {
			EventHandler handler = ShowDownloadDates;
			if ( handler != null ) {
				handler(this, e);
			}
		}

		private void setting_Changed(object sender, EventArgs e) {
			// SettingChanged is raised before the enabling below is updated, so handlers see the
			// new values but the old Enabled states.
			OnSettingChanged(new EventArgs());

			if ( sender == checkBoxTREP02 ) {
				// Checking TREP02 starts it at radioActivitiesSince; unchecking clears every radio
				// so none stays selected while disabled.
				if ( checkBoxTREP02.Checked ) {
					radioActivitiesSince.Checked = true;
				}
				else {
					radioActivitiesSince.Checked = false;
					radioActivitiesVULast.Checked = false;
					radioActivitiesRange.Checked = false;
					radioActivitiesLast.Checked = false;
					radioActivitiesAll.Checked = false;
				}

				radioActivitiesSince.Enabled = checkBoxTREP02.Checked;
				radioActivitiesVULast.Enabled = checkBoxTREP02.Checked;
				radioActivitiesRange.Enabled = checkBoxTREP02.Checked;
				radioActivitiesLast.Enabled = checkBoxTREP02.Checked;
				radioActivitiesAll.Enabled = checkBoxTREP02.Checked;
			}

			// Run for every change, not only for the checkbox, so switching radios also toggles
			// the day count and the date pickers; with every radio cleared all three are disabled.
			numericDaysActivities.Enabled = radioActivitiesLast.Checked;
			datePickerDownloadRangeStart.Enabled = radioActivitiesRange.Checked;
			datePickerDownloadRangeEnd.Enabled = radioActivitiesRange.Checked;
		}

		private void buttonEdit_Click(object sender, EventArgs e) {
			// The control shows no dialog itself; nothing happens unless the host subscribes to
			// ShowDownloadDates.
			OnShowDownloadDates(new EventArgs());
		}

		/// <summary>
		/// Default implementation.
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose( bool disposing ) {
			// Only managed components are released when called from Dispose, not from a finalizer.
			if( disposing && (components != null) ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.TableLayoutPanel tableLayoutPanelDownload;
            System.Windows.Forms.TableLayoutPanel tableLayoutPanelActivities;
            System.Windows.Forms.TableLayoutPanel tableLayoutPanelActivitiesLast;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.TableLayoutPanel tableLayoutPanelActivitiesRange;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label label6;
            System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigureDownloadOptions));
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
            this.radioActivitiesSince = new System.Windows.Forms.RadioButton();
            this.radioActivitiesVULast = new System.Windows.Forms.RadioButton();
            this.radioActivitiesRange = new System.Windows.Forms.RadioButton();
            this.radioActivitiesLast = new System.Windows.Forms.RadioButton();
            this.radioActivitiesAll = new System.Windows.Forms.RadioButton();
            this.numericDaysActivities = new System.Windows.Forms.NumericUpDown();
            this.buttonEdit = new System.Windows.Forms.Button();
            this.datePickerDownloadRangeEnd = new System.Windows.Forms.DateTimePicker();
            this.datePickerDownloadRangeStart = new System.Windows.Forms.DateTimePicker();
            this.checkBoxStandard = new System.Windows.Forms.CheckBox();
            this.checkBoxDriverCard = new System.Windows.Forms.CheckBox();
            this.checkBoxSpecialData = new System.Windows.Forms.CheckBox();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            tableLayoutPanelDownload = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanelActivities = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanelActivitiesLast = new System.Windows.Forms.TableLayoutPanel();
            label4 = new System.Windows.Forms.Label();
            tableLayoutPanelActivitiesRange = new System.Windows.Forms.TableLayoutPanel();
            label5 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanelDownload.SuspendLayout();
            tableLayoutPanelActivities.SuspendLayout();
            tableLayoutPanelActivitiesLast.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericDaysActivities)).BeginInit();
            tableLayoutPanelActivitiesRange.SuspendLayout();
            tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            tableLayoutPanel.SetColumnSpan(label1, 3);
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
            // tableLayoutPanelDownload
            // 
            resources.ApplyResources(tableLayoutPanelDownload, "tableLayoutPanelDownload");
            tableLayoutPanelDownload.BackColor = System.Drawing.Color.Transparent;
            tableLayoutPanelDownload.Controls.Add(this.labelTREP05, 1, 5);
            tableLayoutPanelDownload.Controls.Add(this.labelTREP04, 1, 4);
            tableLayoutPanelDownload.Controls.Add(this.labelTREP03, 1, 3);
            tableLayoutPanelDownload.Controls.Add(this.labelTREP02, 1, 1);
            tableLayoutPanelDownload.Controls.Add(this.checkBoxTREP02, 0, 1);
            tableLayoutPanelDownload.Controls.Add(this.checkBoxTREP01, 0, 0);
            tableLayoutPanelDownload.Controls.Add(this.labelTREP01, 1, 0);
            tableLayoutPanelDownload.Controls.Add(this.checkBoxTREP03, 0, 3);
            tableLayoutPanelDownload.Controls.Add(this.checkBoxTREP04, 0, 4);
            tableLayoutPanelDownload.Controls.Add(this.checkBoxTREP05, 0, 5);
            tableLayoutPanelDownload.Controls.Add(tableLayoutPanelActivities, 1, 2);
            tableLayoutPanelDownload.Name = "tableLayoutPanelDownload";
            resources.ApplyResources(this.labelTREP05, "labelTREP05");
            this.labelTREP05.Name = "labelTREP05";
            resources.ApplyResources(this.labelTREP04, "labelTREP04");
            this.labelTREP04.Name = "labelTREP04";
            resources.ApplyResources(this.labelTREP03, "labelTREP03");
            this.labelTREP03.Name = "labelTREP03";
            this.labelTREP03.UseMnemonic = false;
            resources.ApplyResources(this.labelTREP02, "labelTREP02");
            this.labelTREP02.Name = "labelTREP02";
            resources.ApplyResources(this.checkBoxTREP02, "checkBoxTREP02");
            this.checkBoxTREP02.Name = "checkBoxTREP02";
            this.checkBoxTREP02.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.checkBoxTREP01, "checkBoxTREP01");
            this.checkBoxTREP01.Checked = true;
            this.checkBoxTREP01.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxTREP01.Name = "checkBoxTREP01";
            this.checkBoxTREP01.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.labelTREP01, "labelTREP01");
            this.labelTREP01.Name = "labelTREP01";
            resources.ApplyResources(this.checkBoxTREP03, "checkBoxTREP03");
            this.checkBoxTREP03.Name = "checkBoxTREP03";
            this.checkBoxTREP03.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.checkBoxTREP04, "checkBoxTREP04");
            this.checkBoxTREP04.Name = "checkBoxTREP04";
            this.checkBoxTREP04.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.checkBoxTREP05, "checkBoxTREP05");
            this.checkBoxTREP05.Name = "checkBoxTREP05";
            this.checkBoxTREP05.UseVisualStyleBackColor = true;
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
            tableLayoutPanelActivitiesLast.BackColor = System.Drawing.Color.Transparent;
            tableLayoutPanelActivities.SetColumnSpan(tableLayoutPanelActivitiesLast, 2);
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
            // tableLayoutPanel
            // 
            resources.ApplyResources(tableLayoutPanel, "tableLayoutPanel");
            tableLayoutPanel.Controls.Add(tableLayoutPanelDownload, 2, 3);
            tableLayoutPanel.Controls.Add(label1, 0, 1);
            tableLayoutPanel.Controls.Add(this.checkBoxStandard, 1, 2);
            tableLayoutPanel.Controls.Add(this.checkBoxDriverCard, 1, 4);
            tableLayoutPanel.Controls.Add(this.checkBoxSpecialData, 1, 7);
            tableLayoutPanel.Controls.Add(label2, 2, 5);
            tableLayoutPanel.Controls.Add(label3, 2, 8);
            tableLayoutPanel.Name = "tableLayoutPanel";
            // 
            // checkBoxStandard
            // 
            resources.ApplyResources(this.checkBoxStandard, "checkBoxStandard");
            tableLayoutPanel.SetColumnSpan(this.checkBoxStandard, 2);
            this.checkBoxStandard.Name = "checkBoxStandard";
            this.checkBoxStandard.UseVisualStyleBackColor = true;
            // 
            // checkBoxDriverCard
            // 
            resources.ApplyResources(this.checkBoxDriverCard, "checkBoxDriverCard");
            tableLayoutPanel.SetColumnSpan(this.checkBoxDriverCard, 2);
            this.checkBoxDriverCard.Name = "checkBoxDriverCard";
            this.checkBoxDriverCard.UseVisualStyleBackColor = true;
            // 
            // checkBoxSpecialData
            // 
            resources.ApplyResources(this.checkBoxSpecialData, "checkBoxSpecialData");
            tableLayoutPanel.SetColumnSpan(this.checkBoxSpecialData, 2);
            this.checkBoxSpecialData.Name = "checkBoxSpecialData";
            this.checkBoxSpecialData.UseVisualStyleBackColor = true;
            // 
            // ConfigureDownloadOptions
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(tableLayoutPanel);
            this.Name = "ConfigureDownloadOptions";
            tableLayoutPanelDownload.ResumeLayout(false);
            tableLayoutPanelDownload.PerformLayout();
            tableLayoutPanelActivities.ResumeLayout(false);
            tableLayoutPanelActivities.PerformLayout();
            tableLayoutPanelActivitiesLast.ResumeLayout(false);
            tableLayoutPanelActivitiesLast.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericDaysActivities)).EndInit();
            tableLayoutPanelActivitiesRange.ResumeLayout(false);
            tableLayoutPanelActivitiesRange.PerformLayout();
            tableLayoutPanel.ResumeLayout(false);
            tableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
        }
		#endregion

	}
}
