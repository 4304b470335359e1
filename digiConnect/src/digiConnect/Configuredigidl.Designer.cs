using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;

namespace digiConnect
{
	partial class Configuredigidl : System.Windows.Forms.UserControl
	{
		///<summary>
		///Clean up any resources being used.
		///</summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (this.components != null) {
					this.components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		#region Designer generated code
		
		///<summary>
		///Required designer variable.
		///</summary>
		private IContainer components = null;
		private TableLayoutPanel tableLayoutDLConfiguration;
		private CheckBox checkBoxTachographModeLogging;
		private NumericUpDown numericTaskPoll;
		private NumericUpDown numericWakeFromSleep;
		private NumericUpDown numericDataSend;
		private CheckBox checkBoxDriverDecisionLogging;
		private NumericUpDown numericCANAddress;
		private CheckBox checkBoxOdometerLogging;
		private CheckBox checkBoxReducedTachoMode;
		private NumericUpDown numericDDSLogFrequency;
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.Windows.Forms.Label label27;
			System.Windows.Forms.Label label28;
			System.Windows.Forms.Label label29;
			System.Windows.Forms.Label label30;
			System.Windows.Forms.Label label31;
			System.Windows.Forms.Label label32;
			System.Windows.Forms.Label label33;
			System.Windows.Forms.Label label1;
			System.Windows.Forms.Label label2;
			System.Windows.Forms.Label label3;
			System.Windows.Forms.Label label4;
			System.Windows.Forms.Label label5;
			System.Windows.Forms.Label label6;
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Configuredigidl));
			this.tableLayoutDLConfiguration = new System.Windows.Forms.TableLayoutPanel();
			this.checkBoxTachographModeLogging = new System.Windows.Forms.CheckBox();
			this.numericTaskPoll = new System.Windows.Forms.NumericUpDown();
			this.numericWakeFromSleep = new System.Windows.Forms.NumericUpDown();
			this.numericDataSend = new System.Windows.Forms.NumericUpDown();
			this.checkBoxDriverDecisionLogging = new System.Windows.Forms.CheckBox();
			this.numericCANAddress = new System.Windows.Forms.NumericUpDown();
			this.checkBoxOdometerLogging = new System.Windows.Forms.CheckBox();
			this.checkBoxReducedTachoMode = new System.Windows.Forms.CheckBox();
			this.numericDDSLogFrequency = new System.Windows.Forms.NumericUpDown();
			label27 = new System.Windows.Forms.Label();
			label28 = new System.Windows.Forms.Label();
			label29 = new System.Windows.Forms.Label();
			label30 = new System.Windows.Forms.Label();
			label31 = new System.Windows.Forms.Label();
			label32 = new System.Windows.Forms.Label();
			label33 = new System.Windows.Forms.Label();
			label1 = new System.Windows.Forms.Label();
			label2 = new System.Windows.Forms.Label();
			label3 = new System.Windows.Forms.Label();
			label4 = new System.Windows.Forms.Label();
			label5 = new System.Windows.Forms.Label();
			label6 = new System.Windows.Forms.Label();
			this.tableLayoutDLConfiguration.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericTaskPoll)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericWakeFromSleep)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericDataSend)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericCANAddress)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericDDSLogFrequency)).BeginInit();
			this.SuspendLayout();
			// 
			// label27
			// 
			resources.ApplyResources(label27, "label27");
			label27.Name = "label27";
			// 
			// label28
			// 
			resources.ApplyResources(label28, "label28");
			label28.Name = "label28";
			// 
			// label29
			// 
			resources.ApplyResources(label29, "label29");
			label29.Name = "label29";
			// 
			// label30
			// 
			resources.ApplyResources(label30, "label30");
			label30.Name = "label30";
			// 
			// label31
			// 
			resources.ApplyResources(label31, "label31");
			label31.Name = "label31";
			// 
			// label32
			// 
			resources.ApplyResources(label32, "label32");
			label32.Name = "label32";
			// 
			// label33
			// 
			resources.ApplyResources(label33, "label33");
			label33.Name = "label33";
			// 
			// label1
			// 
			resources.ApplyResources(label1, "label1");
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
			// label6
			// 
			resources.ApplyResources(label6, "label6");
			label6.Name = "label6";
			// 
			// tableLayoutDLConfiguration
			// 
			resources.ApplyResources(this.tableLayoutDLConfiguration, "tableLayoutDLConfiguration");
			this.tableLayoutDLConfiguration.Controls.Add(label27, 1, 1);
			this.tableLayoutDLConfiguration.Controls.Add(this.checkBoxTachographModeLogging, 2, 1);
			this.tableLayoutDLConfiguration.Controls.Add(label28, 1, 7);
			this.tableLayoutDLConfiguration.Controls.Add(this.numericTaskPoll, 2, 7);
			this.tableLayoutDLConfiguration.Controls.Add(label29, 3, 7);
			this.tableLayoutDLConfiguration.Controls.Add(label30, 1, 8);
			this.tableLayoutDLConfiguration.Controls.Add(this.numericWakeFromSleep, 2, 8);
			this.tableLayoutDLConfiguration.Controls.Add(label31, 3, 8);
			this.tableLayoutDLConfiguration.Controls.Add(label32, 1, 9);
			this.tableLayoutDLConfiguration.Controls.Add(this.numericDataSend, 2, 9);
			this.tableLayoutDLConfiguration.Controls.Add(label33, 3, 9);
			this.tableLayoutDLConfiguration.Controls.Add(label1, 1, 2);
			this.tableLayoutDLConfiguration.Controls.Add(this.checkBoxDriverDecisionLogging, 2, 2);
			this.tableLayoutDLConfiguration.Controls.Add(label2, 1, 11);
			this.tableLayoutDLConfiguration.Controls.Add(this.numericCANAddress, 2, 11);
			this.tableLayoutDLConfiguration.Controls.Add(label3, 1, 3);
			this.tableLayoutDLConfiguration.Controls.Add(this.checkBoxOdometerLogging, 2, 3);
			this.tableLayoutDLConfiguration.Controls.Add(label4, 1, 4);
			this.tableLayoutDLConfiguration.Controls.Add(this.checkBoxReducedTachoMode, 2, 4);
			this.tableLayoutDLConfiguration.Controls.Add(label5, 1, 6);
			this.tableLayoutDLConfiguration.Controls.Add(this.numericDDSLogFrequency, 2, 6);
			this.tableLayoutDLConfiguration.Controls.Add(label6, 3, 6);
			this.tableLayoutDLConfiguration.Name = "tableLayoutDLConfiguration";
			this.tableLayoutDLConfiguration.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.tableLayoutDLConfiguration_CellPaint);
			// 
			// checkBoxTachographModeLogging
			// 
			resources.ApplyResources(this.checkBoxTachographModeLogging, "checkBoxTachographModeLogging");
			this.checkBoxTachographModeLogging.Name = "checkBoxTachographModeLogging";
			this.checkBoxTachographModeLogging.UseVisualStyleBackColor = true;
			// 
			// numericTaskPoll
			// 
			resources.ApplyResources(this.numericTaskPoll, "numericTaskPoll");
			this.numericTaskPoll.DecimalPlaces = 1;
			this.numericTaskPoll.Increment = new decimal(new int[] {
			5,
			0,
			0,
			65536});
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
			// numericWakeFromSleep
			// 
			resources.ApplyResources(this.numericWakeFromSleep, "numericWakeFromSleep");
			this.numericWakeFromSleep.DecimalPlaces = 1;
			this.numericWakeFromSleep.Increment = new decimal(new int[] {
			5,
			0,
			0,
			65536});
			this.numericWakeFromSleep.Maximum = new decimal(new int[] {
			8,
			0,
			0,
			0});
			this.numericWakeFromSleep.Minimum = new decimal(new int[] {
			5,
			0,
			0,
			65536});
			this.numericWakeFromSleep.Name = "numericWakeFromSleep";
			this.numericWakeFromSleep.Value = new decimal(new int[] {
			1,
			0,
			0,
			0});
			// 
			// numericDataSend
			// 
			resources.ApplyResources(this.numericDataSend, "numericDataSend");
			this.numericDataSend.Increment = new decimal(new int[] {
			10,
			0,
			0,
			0});
			this.numericDataSend.Maximum = new decimal(new int[] {
			300,
			0,
			0,
			0});
			this.numericDataSend.Minimum = new decimal(new int[] {
			10,
			0,
			0,
			0});
			this.numericDataSend.Name = "numericDataSend";
			this.numericDataSend.Value = new decimal(new int[] {
			60,
			0,
			0,
			0});
			// 
			// checkBoxDriverDecisionLogging
			// 
			resources.ApplyResources(this.checkBoxDriverDecisionLogging, "checkBoxDriverDecisionLogging");
			this.checkBoxDriverDecisionLogging.Name = "checkBoxDriverDecisionLogging";
			this.checkBoxDriverDecisionLogging.UseVisualStyleBackColor = true;
			// 
			// numericCANAddress
			// 
			resources.ApplyResources(this.numericCANAddress, "numericCANAddress");
			this.numericCANAddress.Hexadecimal = true;
			this.numericCANAddress.Maximum = new decimal(new int[] {
			255,
			0,
			0,
			0});
			this.numericCANAddress.Name = "numericCANAddress";
			this.numericCANAddress.Value = new decimal(new int[] {
			251,
			0,
			0,
			0});
			// 
			// checkBoxOdometerLogging
			// 
			resources.ApplyResources(this.checkBoxOdometerLogging, "checkBoxOdometerLogging");
			this.checkBoxOdometerLogging.Name = "checkBoxOdometerLogging";
			this.checkBoxOdometerLogging.UseVisualStyleBackColor = true;
			// 
			// checkBoxReducedTachoMode
			// 
			resources.ApplyResources(this.checkBoxReducedTachoMode, "checkBoxReducedTachoMode");
			this.checkBoxReducedTachoMode.Name = "checkBoxReducedTachoMode";
			this.checkBoxReducedTachoMode.UseVisualStyleBackColor = true;
			// 
			// numericDDSLogFrequency
			// 
			resources.ApplyResources(this.numericDDSLogFrequency, "numericDDSLogFrequency");
			this.numericDDSLogFrequency.DecimalPlaces = 1;
			this.numericDDSLogFrequency.Increment = new decimal(new int[] {
			5,
			0,
			0,
			65536});
			this.numericDDSLogFrequency.Maximum = new decimal(new int[] {
			9,
			0,
			0,
			0});
			this.numericDDSLogFrequency.Minimum = new decimal(new int[] {
			5,
			0,
			0,
			65536});
			this.numericDDSLogFrequency.Name = "numericDDSLogFrequency";
			this.numericDDSLogFrequency.Value = new decimal(new int[] {
			3,
			0,
			0,
			0});
			// 
			// Configuredigidl
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tableLayoutDLConfiguration);
			this.Name = "Configuredigidl";
			this.tableLayoutDLConfiguration.ResumeLayout(false);
			this.tableLayoutDLConfiguration.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericTaskPoll)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericWakeFromSleep)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericDataSend)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericCANAddress)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericDDSLogFrequency)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
