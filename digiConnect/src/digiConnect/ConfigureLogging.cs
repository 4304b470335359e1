/*
 * Two settings panels, one for logging options and one for proxy server options, built as Windows
 * Forms user controls. Each exposes typed properties that read and write its child controls
 * directly, converting units where the device value and the displayed value differ. Each
 * constructor registers a handler through SettingsDialogHelper that raises SettingChanged. Check
 * box handlers enable or disable dependent inputs. In the logging panel, the Show methods choose
 * which rows are visible for a given variant.
 */
namespace digiConnect {
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	public class ConfigureLogging : UserControl {
		public ConfigureLogging() {

			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			ObveRix.Utilities.FontHelper.UseStandardFont(Controls);
			// This must run after InitializeComponent, because Controls is empty until
			// InitializeComponent adds the table layout.
			ObveRix.Utilities.SettingsDialogHelper.HandleControlChanged(Controls, (o, ea) => OnSettingChanged(new EventArgs()));
		}
		public event EventHandler SettingChanged;

		public bool FMS { get { return checkBoxFMS.Checked; } set { checkBoxFMS.Checked = value; } }
		public bool GPS { get { return checkBoxGPS.Checked; } set { checkBoxGPS.Checked = value; } }
		public bool Speed { get { return checkBoxSpeed.Checked; } set { checkBoxSpeed.Checked = value; } }
		public bool Mode { get { return checkBoxMode.Checked; } set { checkBoxMode.Checked = value; } }
		public bool DDS { get { return checkBoxDDS.Checked; } set { checkBoxDDS.Checked = value; } }
		public bool ReducedMode { get { return checkBoxReducedMode.Checked; } set { checkBoxReducedMode.Checked = value; } }
		public bool VehicleCAN { get { return checkBoxVehicleCAN.Checked; } set { checkBoxVehicleCAN.Checked = value; } }
		public bool Sensor { get { return checkBoxSensor.Checked; } set { checkBoxSensor.Checked = value; } }

		/// <summary>
		/// 0xff means automatic. The setter also treats 0 as automatic, so setting 0 reads back as
		/// 0xff. Other values must fit the box range of 1 to 254, or NumericUpDown throws.
		/// </summary>
		public byte GPSInterval {
			get {
				if (checkBoxGPSAuto.Checked) {
					return 0xff;
				} else {
					return (byte)numericGPS.Value;
				}
			}
			set {
				if ((value == 0) || (value == 0xff)) {
					checkBoxGPSAuto.Checked = true;
				} else {
					// Unchecking the box runs checkBoxGPSAuto_CheckedChanged, which resets the box
					// to 60, so the value is written only afterwards. For example, setting 30 from
					// automatic first yields 60, then 30.
					checkBoxGPSAuto.Checked = false;
					numericGPS.Value = value;
				}
			}
		}
		/// <summary>
		/// The box shows half steps from 0.5 to 9, and the byte holds the count of halves. For
		/// example, 1.5 reads as 3 and 9 reads as 18, and setting 3 shows 1.5.
		/// </summary>
		public byte DDSPollInterval {
			get { return (byte)(numericDDSPoll.Value * 2); }
			set { numericDDSPoll.Value = value / (decimal)2.0; }
		}
		/// <summary>
		/// The box counts in steps of 4, up to 1016, and the byte holds a quarter of that. For
		/// example, 512 reads as 128 and 1016 as 254. A typed 514 gives 128.5, which the byte cast
		/// truncates to 128.
		/// </summary>
		public byte DataBundleThreshold {
			get { return (byte)(numericDataThreshold.Value / (decimal)4); }
			set { numericDataThreshold.Value = value * (decimal)4.0; }
		}
		/// <summary>
		/// The box runs from 10 to 300 in tens, and the byte holds a tenth of that. For example, 60
		/// reads as 6. A byte above 30 would exceed the box maximum when set.
		/// </summary>
		public byte DataBundleDelay {
			get { return (byte)(numericDataSend.Value / 10); }
			set { numericDataSend.Value = value * 10; }
		}

		/// <summary>
		/// Each Show method assigns Visible on the same set of controls, so whichever is called
		/// last fully decides that layout. None of them touches the data send delay row, which
		/// stays visible. This one hides the GPS interval row and shows the poll and threshold
		/// rows.
		/// </summary>
		public void ShowEXOptions() {
			checkBoxFMS.Visible = false;
			checkBoxGPS.Visible = true;
			checkBoxSpeed.Visible = false;
			checkBoxMode.Visible = true;
			checkBoxDDS.Visible = true;
			checkBoxReducedMode.Visible = true;
			checkBoxVehicleCAN.Visible = true;
			checkBoxSensor.Visible = true;
			checkBoxReducedMode.Visible = false;
			labelGPSAuto.Visible = false;
			labelGPSOverride.Visible = false;
			labelGPSOverrideUnits.Visible = false;
			checkBoxGPSAuto.Visible = false;
			numericGPS.Visible = false;
			labelDDSPoll.Visible = true;
			numericDDSPoll.Visible = true;
			labelDDSPollUnits.Visible = true;
			labelDataThreshold.Visible = true;
			numericDataThreshold.Visible = true;
			labelDataThresholdUnits.Visible = true;
		}

		/// <summary>
		/// Only the Mode, DDS and reduced mode check boxes stay visible, and every numeric row
		/// these methods control is hidden.
		/// </summary>
		public void ShowHOptions() {
			checkBoxFMS.Visible = false;
			checkBoxGPS.Visible = false;
			checkBoxSpeed.Visible = false;
			checkBoxMode.Visible = true;
			checkBoxDDS.Visible = true;
			checkBoxReducedMode.Visible = true;
			checkBoxVehicleCAN.Visible = false;
			checkBoxSensor.Visible = false;
			labelGPSAuto.Visible = false;
			labelGPSOverride.Visible = false;
			labelGPSOverrideUnits.Visible = false;
			checkBoxGPSAuto.Visible = false;
			numericGPS.Visible = false;
			labelDDSPoll.Visible = false;
			numericDDSPoll.Visible = false;
			labelDDSPollUnits.Visible = false;
			labelDataThreshold.Visible = false;
			numericDataThreshold.Visible = false;
			labelDataThresholdUnits.Visible = false;
		}

		/// <summary>
		/// Shows only the FMS and GPS check boxes plus the GPS interval row.
		/// </summary>
		public void ShowFMSGPSModOptions() {
			checkBoxFMS.Visible = true;
			checkBoxGPS.Visible = true;
			checkBoxSpeed.Visible = false;
			checkBoxMode.Visible = false;
			checkBoxDDS.Visible = false;
			checkBoxReducedMode.Visible = false;
			checkBoxVehicleCAN.Visible = false;
			checkBoxSensor.Visible = false;
			labelGPSAuto.Visible = true;
			labelGPSOverride.Visible = true;
			labelGPSOverrideUnits.Visible = true;
			checkBoxGPSAuto.Visible = true;
			numericGPS.Visible = true;
			labelDDSPoll.Visible = false;
			numericDDSPoll.Visible = false;
			labelDDSPollUnits.Visible = false;
			labelDataThreshold.Visible = false;
			numericDataThreshold.Visible = false;
			labelDataThresholdUnits.Visible = false;
		}

		/// <summary>
		/// Shows the GPS, Speed, Mode and DDS check boxes plus the GPS interval row.
		/// </summary>
		public void ShowvTachOptions() {
			checkBoxFMS.Visible = false;
			checkBoxGPS.Visible = true;
			checkBoxSpeed.Visible = true;
			checkBoxMode.Visible = true;
			checkBoxDDS.Visible = true;
			checkBoxReducedMode.Visible = false;
			checkBoxVehicleCAN.Visible = false;
			checkBoxSensor.Visible = false;
			labelGPSAuto.Visible = true;
			labelGPSOverride.Visible = true;
			labelGPSOverrideUnits.Visible = true;
			checkBoxGPSAuto.Visible = true;
			numericGPS.Visible = true;
			labelDDSPoll.Visible = false;
			numericDDSPoll.Visible = false;
			labelDDSPollUnits.Visible = false;
			labelDataThreshold.Visible = false;
			numericDataThreshold.Visible = false;
			labelDataThresholdUnits.Visible = false;
		}

		protected virtual void OnSettingChanged (EventArgs e) {
			// The null-conditional call makes raising the event with no subscribers a no-op.
			SettingChanged?.Invoke(this, e);
		}
		private void checkBoxGPSAuto_CheckedChanged (object sender, EventArgs e) {
			labelGPSOverride.Enabled = !checkBoxGPSAuto.Checked;
			labelGPSOverrideUnits.Enabled = !checkBoxGPSAuto.Checked;
			numericGPS.Enabled = !checkBoxGPSAuto.Checked;
			// This runs on every change of the auto box, so switching automatic off always starts
			// the override at 60, whatever value was there before.
			numericGPS.Value = 60;
		}
		/// <summary>
		/// Draws a horizontal separator through the middle of row 9 and of the second-to-last row,
		/// leaving the first and last columns blank.
		/// </summary>
		private void tableLayoutPanel_CellPaint (object sender, TableLayoutCellPaintEventArgs e) {
			if ((e.Row == 9) && (e.Column != 0) && (e.Column != (tableLayoutPanel.ColumnCount - 1))) {
				e.Graphics.DrawLine(SystemPens.ControlDark, e.CellBounds.Left, e.CellBounds.Top + (e.CellBounds.Height / 2), e.CellBounds.Right, e.CellBounds.Top + (e.CellBounds.Height / 2));
			} else if ((e.Row == tableLayoutPanel.RowCount - 2) && (e.Column != 0) && (e.Column != (tableLayoutPanel.ColumnCount - 1))) {
				e.Graphics.DrawLine(SystemPens.ControlDark, e.CellBounds.Left, e.CellBounds.Top + (e.CellBounds.Height / 2), e.CellBounds.Right, e.CellBounds.Top + (e.CellBounds.Height / 2));
			}
		}

		#region Code added by Windows Forms Designer
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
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
			System.Windows.Forms.Label label33;
			System.Windows.Forms.Label label32;
			System.Windows.Forms.Label label1;
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigureLogging));
			this.labelDDSPollUnits = new System.Windows.Forms.Label();
			this.labelDataThreshold = new System.Windows.Forms.Label();
			this.labelDDSPoll = new System.Windows.Forms.Label();
			this.labelDataThresholdUnits = new System.Windows.Forms.Label();
			this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.checkBoxSpeed = new System.Windows.Forms.CheckBox();
			this.numericGPS = new System.Windows.Forms.NumericUpDown();
			this.checkBoxFMS = new System.Windows.Forms.CheckBox();
			this.checkBoxReducedMode = new System.Windows.Forms.CheckBox();
			this.numericDDSPoll = new System.Windows.Forms.NumericUpDown();
			this.numericDataSend = new System.Windows.Forms.NumericUpDown();
			this.checkBoxGPS = new System.Windows.Forms.CheckBox();
			this.checkBoxMode = new System.Windows.Forms.CheckBox();
			this.checkBoxDDS = new System.Windows.Forms.CheckBox();
			this.checkBoxVehicleCAN = new System.Windows.Forms.CheckBox();
			this.checkBoxSensor = new System.Windows.Forms.CheckBox();
			this.numericDataThreshold = new System.Windows.Forms.NumericUpDown();
			label33 = new System.Windows.Forms.Label();
			label32 = new System.Windows.Forms.Label();
			label1 = new System.Windows.Forms.Label();
			this.labelGPSAuto = new System.Windows.Forms.Label();
			this.checkBoxGPSAuto = new System.Windows.Forms.CheckBox();
			this.labelGPSOverrideUnits = new System.Windows.Forms.Label();
			this.labelGPSOverride = new System.Windows.Forms.Label();
			this.tableLayoutPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericGPS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericDDSPoll)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericDataSend)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericDataThreshold)).BeginInit();
			this.SuspendLayout();
			// 
			// label33
			// 
			resources.ApplyResources(label33, "label33");
			label33.Name = "label33";
			// 
			// label32
			// 
			resources.ApplyResources(label32, "label32");
			label32.Name = "label32";
			// 
			// label1
			// 
			resources.ApplyResources(label1, "label1");
			this.tableLayoutPanel.SetColumnSpan(label1, 5);
			label1.Name = "label1";
			// 
			// labelDDSPollUnits
			// 
			resources.ApplyResources(this.labelDDSPollUnits, "labelDDSPollUnits");
			this.labelDDSPollUnits.Name = "labelDDSPollUnits";
			// 
			// labelDataThreshold
			// 
			resources.ApplyResources(this.labelDataThreshold, "labelDataThreshold");
			this.labelDataThreshold.Name = "labelDataThreshold";
			// 
			// labelDDSPoll
			// 
			resources.ApplyResources(this.labelDDSPoll, "labelDDSPoll");
			this.labelDDSPoll.Name = "labelDDSPoll";
			// 
			// labelDataThresholdUnits
			// 
			resources.ApplyResources(this.labelDataThresholdUnits, "labelDataThresholdUnits");
			this.labelDataThresholdUnits.Name = "labelDataThresholdUnits";
			// 
			// tableLayoutPanel
			// 
			resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
			this.tableLayoutPanel.Controls.Add(this.checkBoxSpeed, 1, 5);
			this.tableLayoutPanel.Controls.Add(this.numericGPS, 2, 11);
			this.tableLayoutPanel.Controls.Add(this.checkBoxFMS, 1, 3);
			this.tableLayoutPanel.Controls.Add(this.checkBoxReducedMode, 1, 8);
			this.tableLayoutPanel.Controls.Add(this.numericDDSPoll, 2, 13);
			this.tableLayoutPanel.Controls.Add(this.numericDataSend, 2, 16);
			this.tableLayoutPanel.Controls.Add(label33, 4, 16);
			this.tableLayoutPanel.Controls.Add(label32, 1, 16);
			this.tableLayoutPanel.Controls.Add(label1, 1, 1);
			this.tableLayoutPanel.Controls.Add(this.checkBoxGPS, 1, 4);
			this.tableLayoutPanel.Controls.Add(this.checkBoxMode, 1, 6);
			this.tableLayoutPanel.Controls.Add(this.checkBoxDDS, 1, 7);
			this.tableLayoutPanel.Controls.Add(this.checkBoxVehicleCAN, 3, 4);
			this.tableLayoutPanel.Controls.Add(this.checkBoxSensor, 3, 6);
			this.tableLayoutPanel.Controls.Add(this.labelDataThreshold, 1, 15);
			this.tableLayoutPanel.Controls.Add(this.numericDataThreshold, 2, 15);
			this.tableLayoutPanel.Controls.Add(this.labelDataThresholdUnits, 4, 15);
			this.tableLayoutPanel.Controls.Add(this.labelDDSPoll, 1, 13);
			this.tableLayoutPanel.Controls.Add(this.labelDDSPollUnits, 4, 13);
			this.tableLayoutPanel.Controls.Add(this.labelGPSAuto, 1, 10);
			this.tableLayoutPanel.Controls.Add(this.checkBoxGPSAuto, 2, 10);
			this.tableLayoutPanel.Controls.Add(this.labelGPSOverrideUnits, 4, 11);
			this.tableLayoutPanel.Controls.Add(this.labelGPSOverride, 1, 11);
			this.tableLayoutPanel.Name = "tableLayoutPanel";
			this.tableLayoutPanel.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.tableLayoutPanel_CellPaint);
			// 
			// checkBoxSpeed
			// 
			resources.ApplyResources(this.checkBoxSpeed, "checkBoxSpeed");
			this.checkBoxSpeed.Name = "checkBoxSpeed";
			this.checkBoxSpeed.UseVisualStyleBackColor = true;
			// 
			// numericGPS
			// 
			resources.ApplyResources(this.numericGPS, "numericGPS");
			this.tableLayoutPanel.SetColumnSpan(this.numericGPS, 2);
			this.numericGPS.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.numericGPS.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            0});
			this.numericGPS.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericGPS.Name = "numericGPS";
			this.numericGPS.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
			// 
			// checkBoxFMS
			// 
			resources.ApplyResources(this.checkBoxFMS, "checkBoxFMS");
			this.checkBoxFMS.Name = "checkBoxFMS";
			this.checkBoxFMS.UseVisualStyleBackColor = true;
			// 
			// checkBoxReducedMode
			// 
			resources.ApplyResources(this.checkBoxReducedMode, "checkBoxReducedMode");
			this.checkBoxReducedMode.Name = "checkBoxReducedMode";
			this.checkBoxReducedMode.UseVisualStyleBackColor = true;
			// 
			// numericDDSPoll
			// 
			resources.ApplyResources(this.numericDDSPoll, "numericDDSPoll");
			this.tableLayoutPanel.SetColumnSpan(this.numericDDSPoll, 2);
			this.numericDDSPoll.DecimalPlaces = 1;
			this.numericDDSPoll.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
			this.numericDDSPoll.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
			this.numericDDSPoll.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            65536});
			this.numericDDSPoll.Name = "numericDDSPoll";
			this.numericDDSPoll.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// numericDataSend
			// 
			resources.ApplyResources(this.numericDataSend, "numericDataSend");
			this.tableLayoutPanel.SetColumnSpan(this.numericDataSend, 2);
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
			// checkBoxGPS
			// 
			resources.ApplyResources(this.checkBoxGPS, "checkBoxGPS");
			this.checkBoxGPS.Name = "checkBoxGPS";
			this.checkBoxGPS.UseVisualStyleBackColor = true;
			// 
			// checkBoxMode
			// 
			resources.ApplyResources(this.checkBoxMode, "checkBoxMode");
			this.checkBoxMode.Name = "checkBoxMode";
			this.checkBoxMode.UseVisualStyleBackColor = true;
			// 
			// checkBoxDDS
			// 
			resources.ApplyResources(this.checkBoxDDS, "checkBoxDDS");
			this.checkBoxDDS.Name = "checkBoxDDS";
			this.checkBoxDDS.UseVisualStyleBackColor = true;
			// 
			// checkBoxVehicleCAN
			// 
			resources.ApplyResources(this.checkBoxVehicleCAN, "checkBoxVehicleCAN");
			this.tableLayoutPanel.SetColumnSpan(this.checkBoxVehicleCAN, 2);
			this.checkBoxVehicleCAN.Name = "checkBoxVehicleCAN";
			this.checkBoxVehicleCAN.UseVisualStyleBackColor = true;
			// 
			// checkBoxSensor
			// 
			resources.ApplyResources(this.checkBoxSensor, "checkBoxSensor");
			this.tableLayoutPanel.SetColumnSpan(this.checkBoxSensor, 2);
			this.checkBoxSensor.Name = "checkBoxSensor";
			this.checkBoxSensor.UseVisualStyleBackColor = true;
			// 
			// numericDataThreshold
			// 
			resources.ApplyResources(this.numericDataThreshold, "numericDataThreshold");
			this.tableLayoutPanel.SetColumnSpan(this.numericDataThreshold, 2);
			this.numericDataThreshold.Increment = new decimal(new int[] {
            4,
            0,
            0,
            0});
			this.numericDataThreshold.Maximum = new decimal(new int[] {
            1016,
            0,
            0,
            0});
			this.numericDataThreshold.Name = "numericDataThreshold";
			this.numericDataThreshold.Value = new decimal(new int[] {
            512,
            0,
            0,
            0});
			// 
			// labelGPSAuto
			// 
			resources.ApplyResources(this.labelGPSAuto, "labelGPSAuto");
			this.labelGPSAuto.Name = "labelGPSAuto";
			// 
			// checkBoxGPSAuto
			// 
			resources.ApplyResources(this.checkBoxGPSAuto, "checkBoxGPSAuto");
			this.tableLayoutPanel.SetColumnSpan(this.checkBoxGPSAuto, 3);
			this.checkBoxGPSAuto.Name = "checkBoxGPSAuto";
			this.checkBoxGPSAuto.UseVisualStyleBackColor = true;
			this.checkBoxGPSAuto.CheckedChanged += new System.EventHandler(this.checkBoxGPSAuto_CheckedChanged);
			// 
			// labelGPSOverrideUnits
			// 
			resources.ApplyResources(this.labelGPSOverrideUnits, "labelGPSOverrideUnits");
			this.labelGPSOverrideUnits.Name = "labelGPSOverrideUnits";
			// 
			// labelGPSOverride
			// 
			resources.ApplyResources(this.labelGPSOverride, "labelGPSOverride");
			this.labelGPSOverride.Name = "labelGPSOverride";
			// 
			// ConfigureLogging
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tableLayoutPanel);
			this.Name = "ConfigureLogging";
			this.tableLayoutPanel.ResumeLayout(false);
			this.tableLayoutPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericGPS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericDDSPoll)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericDataSend)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericDataThreshold)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		#endregion

		/// <summary>
		/// InitializeComponent never assigns this field, so it stays null, and the null check in
		/// Dispose covers that.
		/// </summary>
		private IContainer components;
		private TableLayoutPanel tableLayoutPanel;
		private NumericUpDown numericDDSPoll;
		private NumericUpDown numericDataSend;
		private CheckBox checkBoxGPS;
		private CheckBox checkBoxMode;
		private CheckBox checkBoxDDS;
		private CheckBox checkBoxVehicleCAN;
		private CheckBox checkBoxSensor;
		private NumericUpDown numericDataThreshold;
		private CheckBox checkBoxReducedMode;
		private Label labelDataThreshold;
		private Label labelDDSPoll;
		private Label labelDDSPollUnits;
		private Label labelDataThresholdUnits;
		private CheckBox checkBoxFMS;
		private NumericUpDown numericGPS;
		private Label labelGPSAuto;
		private CheckBox checkBoxGPSAuto;
		private Label labelGPSOverride;
		private Label labelGPSOverrideUnits;
		private CheckBox checkBoxSpeed;
	}

	public class ConfigureProxyServer : UserControl {
		public ConfigureProxyServer() {

			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			ObveRix.Utilities.FontHelper.UseStandardFont(Controls);
			ObveRix.Utilities.SettingsDialogHelper.HandleControlChanged(Controls, (o, ea) => OnSettingChanged(new EventArgs()));
		}
		public event EventHandler SettingChanged;

		public string ProxyServerHostName { get { return textBoxProxyServer.Text; } set { textBoxProxyServer.Text = value; } }
		/// <summary>
		/// The box range of 1 to 65535 matches ushort except for 0, and setting 0 makes
		/// NumericUpDown throw.
		/// </summary>
		public ushort ProxyServerPortNumber { get { return (ushort)numericProxyPortNumber.Value; } set { numericProxyPortNumber.Value = value; } }
		/// <summary>
		/// Reads as off when the use-proxy box is unchecked or neither radio button is set.
		/// </summary>
		public Valnenix.digiDevice.ProxyOptions UseProxy {
			get {
				if (checkBoxUseProxy.Checked) {
					if (radioButtonSOCKS4.Checked) return Valnenix.digiDevice.ProxyOptions.SOCKS4;
					if (radioButtonSOCKS5.Checked) return Valnenix.digiDevice.ProxyOptions.SOCKS5;
				}
				return Valnenix.digiDevice.ProxyOptions.off;
			}
			set {
				// The order matters. When the box becomes checked, its handler selects SOCKS4, and
				// the next two lines then overwrite both radio buttons. For example, setting
				// SOCKS5 goes SOCKS4 on, then SOCKS4 off, then SOCKS5 on.
				checkBoxUseProxy.Checked = value != Valnenix.digiDevice.ProxyOptions.off;
				radioButtonSOCKS4.Checked = value == Valnenix.digiDevice.ProxyOptions.SOCKS4;
				radioButtonSOCKS5.Checked = value == Valnenix.digiDevice.ProxyOptions.SOCKS5;
			}
		}
		/// <summary>
		/// Both getters return trimmed text, but the setters store the value untrimmed.
		/// </summary>
		public string ProxyUsername { get { return textBoxProxyUsername.Text.Trim(); } set { textBoxProxyUsername.Text = value; } }
		public string ProxyPassword { get { return textBoxProxyPassword.Text.Trim(); } set { textBoxProxyPassword.Text = value; } }

		protected virtual void OnSettingChanged (EventArgs e) {
			SettingChanged?.Invoke(this, e);
		}
		/// <summary>
		/// Checking the box enables the server fields and selects SOCKS4 as the default. Unchecking
		/// clears both radio buttons, and through radioButtonSOCKS_CheckChanged that disables the
		/// username and password boxes.
		/// </summary>
		private void checkBoxUseProxy_CheckedChanged (object sender, EventArgs e) {
			textBoxProxyServer.Enabled = checkBoxUseProxy.Checked;
			numericProxyPortNumber.Enabled = checkBoxUseProxy.Checked;
			radioButtonSOCKS4.Enabled = checkBoxUseProxy.Checked;
			radioButtonSOCKS4.Checked = checkBoxUseProxy.Checked;
			radioButtonSOCKS5.Enabled = checkBoxUseProxy.Checked;
			if (!checkBoxUseProxy.Checked) {
				radioButtonSOCKS4.Checked = false;
				radioButtonSOCKS5.Checked = false;
			}
		}
		/// <summary>
		/// Both radio buttons share this handler. The username is enabled for either SOCKS version,
		/// but the password only for SOCKS5.
		/// </summary>
		private void radioButtonSOCKS_CheckChanged (object sender, EventArgs e) {
			textBoxProxyUsername.Enabled = radioButtonSOCKS4.Checked | radioButtonSOCKS5.Checked;
			textBoxProxyPassword.Enabled = radioButtonSOCKS5.Checked;
		}

		#region Code added by Windows Forms Designer
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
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
			System.Windows.Forms.TableLayoutPanel tableLayoutProxyServer;
			System.Windows.Forms.Label lblSOCKSProxy;
			System.Windows.Forms.Label lblProxyPortNumber;
			System.Windows.Forms.Label lblProxyUsername;
			System.Windows.Forms.Label lblProxyPassword;
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigureProxyServer));
			this.checkBoxUseProxy = new System.Windows.Forms.CheckBox();
			this.textBoxProxyServer = new System.Windows.Forms.TextBox();
			this.numericProxyPortNumber = new System.Windows.Forms.NumericUpDown();
			this.radioButtonSOCKS4 = new System.Windows.Forms.RadioButton();
			this.radioButtonSOCKS5 = new System.Windows.Forms.RadioButton();
			this.textBoxProxyUsername = new System.Windows.Forms.TextBox();
			this.textBoxProxyPassword = new System.Windows.Forms.TextBox();
			tableLayoutProxyServer = new System.Windows.Forms.TableLayoutPanel();
			lblSOCKSProxy = new System.Windows.Forms.Label();
			lblProxyPortNumber = new System.Windows.Forms.Label();
			lblProxyUsername = new System.Windows.Forms.Label();
			lblProxyPassword = new System.Windows.Forms.Label();
			tableLayoutProxyServer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericProxyPortNumber)).BeginInit();
			this.SuspendLayout();
			// 
			// tableLayoutProxyServer
			// 
			resources.ApplyResources(tableLayoutProxyServer, "tableLayoutProxyServer");
			tableLayoutProxyServer.Controls.Add(this.checkBoxUseProxy, 0, 1);
			tableLayoutProxyServer.Controls.Add(lblSOCKSProxy, 1, 2);
			tableLayoutProxyServer.Controls.Add(lblProxyPortNumber, 1, 3);
			tableLayoutProxyServer.Controls.Add(this.textBoxProxyServer, 2, 2);
			tableLayoutProxyServer.Controls.Add(this.numericProxyPortNumber, 2, 3);
			tableLayoutProxyServer.Controls.Add(this.radioButtonSOCKS4, 1, 4);
			tableLayoutProxyServer.Controls.Add(this.radioButtonSOCKS5, 2, 4);
			tableLayoutProxyServer.Controls.Add(lblProxyUsername, 1, 5);
			tableLayoutProxyServer.Controls.Add(this.textBoxProxyUsername, 2, 5);
			tableLayoutProxyServer.Controls.Add(lblProxyPassword, 1, 6);
			tableLayoutProxyServer.Controls.Add(this.textBoxProxyPassword, 2, 6);
			tableLayoutProxyServer.Name = "tableLayoutProxyServer";
			// 
			// checkBoxUseProxy
			// 
			resources.ApplyResources(this.checkBoxUseProxy, "checkBoxUseProxy");
			tableLayoutProxyServer.SetColumnSpan(this.checkBoxUseProxy, 3);
			this.checkBoxUseProxy.Name = "checkBoxUseProxy";
			this.checkBoxUseProxy.UseVisualStyleBackColor = true;
			this.checkBoxUseProxy.CheckedChanged += new System.EventHandler(this.checkBoxUseProxy_CheckedChanged);
			// 
			// lblSOCKSProxy
			// 
			resources.ApplyResources(lblSOCKSProxy, "lblSOCKSProxy");
			lblSOCKSProxy.Name = "lblSOCKSProxy";
			// 
			// lblProxyPortNumber
			// 
			resources.ApplyResources(lblProxyPortNumber, "lblProxyPortNumber");
			lblProxyPortNumber.Name = "lblProxyPortNumber";
			// 
			// textBoxProxyServer
			// 
			resources.ApplyResources(this.textBoxProxyServer, "textBoxProxyServer");
			this.textBoxProxyServer.Name = "textBoxProxyServer";
			// 
			// numericProxyPortNumber
			// 
			resources.ApplyResources(this.numericProxyPortNumber, "numericProxyPortNumber");
			this.numericProxyPortNumber.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
			this.numericProxyPortNumber.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericProxyPortNumber.Name = "numericProxyPortNumber";
			this.numericProxyPortNumber.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// radioButtonSOCKS4
			// 
			resources.ApplyResources(this.radioButtonSOCKS4, "radioButtonSOCKS4");
			this.radioButtonSOCKS4.Name = "radioButtonSOCKS4";
			this.radioButtonSOCKS4.TabStop = true;
			this.radioButtonSOCKS4.UseVisualStyleBackColor = true;
			this.radioButtonSOCKS4.CheckedChanged += new System.EventHandler(this.radioButtonSOCKS_CheckChanged);
			// 
			// radioButtonSOCKS5
			// 
			resources.ApplyResources(this.radioButtonSOCKS5, "radioButtonSOCKS5");
			this.radioButtonSOCKS5.Name = "radioButtonSOCKS5";
			this.radioButtonSOCKS5.TabStop = true;
			this.radioButtonSOCKS5.UseVisualStyleBackColor = true;
			this.radioButtonSOCKS5.CheckedChanged += new System.EventHandler(this.radioButtonSOCKS_CheckChanged);
			// 
			// lblProxyUsername
			// 
			resources.ApplyResources(lblProxyUsername, "lblProxyUsername");
			lblProxyUsername.Name = "lblProxyUsername";
			// 
			// textBoxProxyUsername
			// 
			resources.ApplyResources(this.textBoxProxyUsername, "textBoxProxyUsername");
			this.textBoxProxyUsername.Name = "textBoxProxyUsername";
			// 
			// lblProxyPassword
			// 
			resources.ApplyResources(lblProxyPassword, "lblProxyPassword");
			lblProxyPassword.Name = "lblProxyPassword";
			// 
			// textBoxProxyPassword
			// 
			resources.ApplyResources(this.textBoxProxyPassword, "textBoxProxyPassword");
			this.textBoxProxyPassword.Name = "textBoxProxyPassword";
			this.textBoxProxyPassword.UseSystemPasswordChar = true;
			// 
			// ConfigureProxyServer
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(tableLayoutProxyServer);
			this.Name = "ConfigureProxyServer";
			tableLayoutProxyServer.ResumeLayout(false);
			tableLayoutProxyServer.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericProxyPortNumber)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		#endregion
		private IContainer components;
		private CheckBox checkBoxUseProxy;
		private TextBox textBoxProxyServer;
		private NumericUpDown numericProxyPortNumber;
		private RadioButton radioButtonSOCKS4;
		private RadioButton radioButtonSOCKS5;
		private TextBox textBoxProxyUsername;
		private TextBox textBoxProxyPassword;
	}
}
