using System;
using System.Linq;
using System.Windows.Forms;
using ObveRix.Utilities;

namespace digiConnect
{
    public class ConfigureTickControl : UserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor.
        /// </summary>
        public ConfigureTickControl()
        {
            InitializeComponent();

            // Set same font as rest of application.
            FontHelper.UseStandardFont(Controls);

            // Conect setting changed handler to all controls.
            SettingsDialogHelper.HandleControlChanged(Controls, (o, ea) => OnSettingChanged(new EventArgs()));
        }

        /// <summary>
        /// Event raised after a setting has been changed by the user.
        /// </summary>
        public event System.EventHandler SettingChanged;

        /// <summary>
        /// Gets or sets the FeatureCANC status.
        /// </summary>
        public bool FeatureCANC { get { return checkBoxCANC.Checked; } set { checkBoxCANC.Checked = value; } }

        /// <summary>
        /// Gets or sets the FeatureFMS status.
        /// </summary>
        public bool FeatureFMS { get { return checkBoxFMS.Checked; } set { checkBoxFMS.Checked = value; } }

        /// <summary>
        /// Gets or sets the FeatureKline status.
        /// </summary>
        public bool FeatureKline { get { return checkBoxKline.Checked; } set { checkBoxKline.Checked = value; } }

        /// <summary>
        /// Gets or sets the FeatureD8 status.
        /// </summary>
        public bool FeatureD8 { get { return checkBoxD8.Checked; } set { checkBoxD8.Checked = value; } }

        /// <summary>
        /// Gets or sets the FeatureGPS status.
        /// </summary>
        public bool FeatureGPS { get { return checkBoxGPS.Checked; } set { checkBoxGPS.Checked = value; } }

        /// <summary>
        /// Gets or sets the FeatureSensor status.
        /// </summary>
        public bool FeatureSensor { get { return checkBoxSensor.Checked; } set { checkBoxSensor.Checked = value; } }

        /// <summary>
        /// Gets or sets the FeatureBluetooth status.
        /// </summary>
        public bool FeatureBluetooth { get { return checkBoxBluetooth.Checked; } set { checkBoxBluetooth.Checked = value; } }

        /// <summary>
        /// Gets or sets the FeatureButton status.
        /// </summary>
        public bool FeatureButton { get { return checkBoxButton.Checked; } set { checkBoxButton.Checked = value; } }

        /// <summary>
        /// Gets or sets the FeatureTachograph status.
        /// </summary>
        public bool FeatureTachograph
        {
            get { return checkBoxTachograph.Checked; }
            set { checkBoxTachograph.Checked = value; }
        }

        /// <summary>
        /// Gets or sets the FeatureAuthentication status.
        /// </summary>
        public bool FeatureAuthentication
        {
            get { return checkBoxAuthentication.Checked; }
            set { checkBoxAuthentication.Checked = value; }
        }

        /// <summary>
        /// Gets or sets the FeatureDownload status.
        /// </summary>
        public bool FeatureDownload
        {
            get { return checkBoxDownload.Checked; }
            set { checkBoxDownload.Checked = value; }
        }

        /// <summary>
        /// Gets or sets the FeatureUpload status.
        /// </summary>
        public bool FeatureUpload
        {
            get { return checkBoxUpload.Checked; }
            set { checkBoxUpload.Checked = value; }
        }
        
        /// <summary>
        /// Gets or sets the idle time before sleep.
        /// </summary>
        public byte IdleTimeBeforeSleep
        {
            get
            {
                return (byte)((numericIdleHours.Value * 60m + numericIdleMinutes.Value) / 5m);
            }
            set
            {
                numericIdleHours.Value = value * 5 / 60;
                numericIdleMinutes.Value = value * 5 % 60;
            }
        }

        /// <summary>
        /// Gets or sets the wake from sleep interval.
        /// </summary>
        public byte WakeFromSleepInterval
        {
            get
            {
                return (byte)((numericWakeHours.Value * 60m + numericWakeMinutes.Value) / 5m);
            }
            set
            {
                numericWakeHours.Value = value * 5 / 60;
                numericWakeMinutes.Value = value * 5 % 60;
            }
        }
        
        /// <summary>
        /// Gets or sets the CAN address.
        /// </summary>
        public byte CANAddress { get { return (byte)numericCANAddress.Value; } set { numericCANAddress.Value = value; } }

        /// <summary>
        /// Raises the SettingChanged event.
        /// </summary>
        /// <param name="e">Event parameters.</param>
        protected virtual void OnSettingChanged(EventArgs e)
        {
            System.EventHandler hEvent = this.SettingChanged;
            if (hEvent != null)
                hEvent(this, e);
        }

        /// <summary>
        /// Row dividers in configure tick.
        /// </summary>
        private void tableLayoutPanel_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            if (e.Column != 0 && e.Column != tableLayoutPanel.ColumnCount - 1 &&
                new int[] { 11, 15, 19 }.Contains(e.Row))
            {
                e.Graphics.DrawLine(
                    System.Drawing.SystemPens.ControlDark,
                    e.CellBounds.Left, 
                    e.CellBounds.Top + (e.CellBounds.Height) / 2,
                    e.CellBounds.Right, 
                    e.CellBounds.Top + (e.CellBounds.Height) / 2);
            }
        }

        /// <summary>
        /// Adjust minutes field on loss of focus.
        /// </summary>
        private void numericIdleMinutes_Leave(object sender, EventArgs e)
        {
            numericIdleMinutes.Value = (int)(numericIdleMinutes.Value / 5m) * 5;
            numericIdleMinutes.Text = numericIdleMinutes.Value.ToString();
        }

        /// <summary>
        /// Adjust minutes field on loss of focus.
        /// </summary>
        private void numericWakeMinutes_Leave(object sender, EventArgs e)
        {
            numericWakeMinutes.Value = (int)(numericWakeMinutes.Value / 5m) * 5;
            numericWakeMinutes.Text = numericWakeMinutes.Value.ToString();
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigureTickControl));
            System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label label6;
            System.Windows.Forms.Label label7;
            System.Windows.Forms.Label label8;
            System.Windows.Forms.Label label10;
            this.numericIdleHours = new System.Windows.Forms.NumericUpDown();
            this.numericIdleMinutes = new System.Windows.Forms.NumericUpDown();
            this.numericWakeHours = new System.Windows.Forms.NumericUpDown();
            this.numericWakeMinutes = new System.Windows.Forms.NumericUpDown();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.checkBoxKline = new System.Windows.Forms.CheckBox();
            this.checkBoxFMS = new System.Windows.Forms.CheckBox();
            this.checkBoxCANC = new System.Windows.Forms.CheckBox();
            this.checkBoxD8 = new System.Windows.Forms.CheckBox();
            this.checkBoxGPS = new System.Windows.Forms.CheckBox();
            this.checkBoxSensor = new System.Windows.Forms.CheckBox();
            this.checkBoxBluetooth = new System.Windows.Forms.CheckBox();
            this.checkBoxButton = new System.Windows.Forms.CheckBox();
            this.checkBoxTachograph = new System.Windows.Forms.CheckBox();
            this.checkBoxAuthentication = new System.Windows.Forms.CheckBox();
            this.checkBoxDownload = new System.Windows.Forms.CheckBox();
            this.checkBoxUpload = new System.Windows.Forms.CheckBox();
            this.numericCANAddress = new System.Windows.Forms.NumericUpDown();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label9 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericIdleHours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericIdleMinutes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericWakeHours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericWakeMinutes)).BeginInit();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericCANAddress)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            this.tableLayoutPanel.SetColumnSpan(label1, 4);
            label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(label2, "label2");
            this.tableLayoutPanel.SetColumnSpan(label2, 4);
            label2.Name = "label2";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel.SetColumnSpan(tableLayoutPanel1, 4);
            tableLayoutPanel1.Controls.Add(label3, 0, 0);
            tableLayoutPanel1.Controls.Add(label4, 0, 1);
            tableLayoutPanel1.Controls.Add(this.numericIdleHours, 1, 0);
            tableLayoutPanel1.Controls.Add(label5, 2, 0);
            tableLayoutPanel1.Controls.Add(this.numericIdleMinutes, 3, 0);
            tableLayoutPanel1.Controls.Add(this.numericWakeHours, 1, 1);
            tableLayoutPanel1.Controls.Add(label6, 2, 1);
            tableLayoutPanel1.Controls.Add(this.numericWakeMinutes, 3, 1);
            tableLayoutPanel1.Controls.Add(label7, 4, 0);
            tableLayoutPanel1.Controls.Add(label8, 4, 1);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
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
            // numericIdleHours
            // 
            resources.ApplyResources(this.numericIdleHours, "numericIdleHours");
            this.numericIdleHours.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericIdleHours.Name = "numericIdleHours";
            // 
            // label5
            // 
            resources.ApplyResources(label5, "label5");
            label5.Name = "label5";
            // 
            // numericIdleMinutes
            // 
            resources.ApplyResources(this.numericIdleMinutes, "numericIdleMinutes");
            this.numericIdleMinutes.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericIdleMinutes.Maximum = new decimal(new int[] {
            55,
            0,
            0,
            0});
            this.numericIdleMinutes.Name = "numericIdleMinutes";
            this.numericIdleMinutes.Leave += new System.EventHandler(this.numericIdleMinutes_Leave);
            // 
            // numericWakeHours
            // 
            resources.ApplyResources(this.numericWakeHours, "numericWakeHours");
            this.numericWakeHours.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericWakeHours.Name = "numericWakeHours";
            // 
            // label6
            // 
            resources.ApplyResources(label6, "label6");
            label6.Name = "label6";
            // 
            // numericWakeMinutes
            // 
            resources.ApplyResources(this.numericWakeMinutes, "numericWakeMinutes");
            this.numericWakeMinutes.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericWakeMinutes.Maximum = new decimal(new int[] {
            55,
            0,
            0,
            0});
            this.numericWakeMinutes.Name = "numericWakeMinutes";
            this.numericWakeMinutes.Leave += new System.EventHandler(this.numericWakeMinutes_Leave);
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
            // label9
            // 
            resources.ApplyResources(label9, "label9");
            this.tableLayoutPanel.SetColumnSpan(label9, 4);
            label9.Name = "label9";
            // 
            // label10
            // 
            resources.ApplyResources(label10, "label10");
            label10.Name = "label10";
            // 
            // tableLayoutPanel
            // 
            resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
            this.tableLayoutPanel.Controls.Add(this.checkBoxKline, 1, 5);
            this.tableLayoutPanel.Controls.Add(this.checkBoxFMS, 1, 4);
            this.tableLayoutPanel.Controls.Add(label1, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.checkBoxCANC, 1, 3);
            this.tableLayoutPanel.Controls.Add(this.checkBoxD8, 1, 6);
            this.tableLayoutPanel.Controls.Add(this.checkBoxGPS, 1, 7);
            this.tableLayoutPanel.Controls.Add(this.checkBoxSensor, 1, 8);
            this.tableLayoutPanel.Controls.Add(this.checkBoxBluetooth, 1, 9);
            this.tableLayoutPanel.Controls.Add(this.checkBoxButton, 1, 10);
            this.tableLayoutPanel.Controls.Add(this.checkBoxTachograph, 3, 3);
            this.tableLayoutPanel.Controls.Add(this.checkBoxAuthentication, 3, 4);
            this.tableLayoutPanel.Controls.Add(this.checkBoxDownload, 3, 5);
            this.tableLayoutPanel.Controls.Add(this.checkBoxUpload, 3, 6);
            this.tableLayoutPanel.Controls.Add(label2, 1, 12);
            this.tableLayoutPanel.Controls.Add(tableLayoutPanel1, 1, 14);
            this.tableLayoutPanel.Controls.Add(label9, 1, 16);
            this.tableLayoutPanel.Controls.Add(label10, 1, 18);
            this.tableLayoutPanel.Controls.Add(this.numericCANAddress, 3, 18);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.tableLayoutPanel_CellPaint);
            // 
            // checkBoxKline
            // 
            resources.ApplyResources(this.checkBoxKline, "checkBoxKline");
            this.checkBoxKline.Name = "checkBoxKline";
            this.checkBoxKline.UseVisualStyleBackColor = true;
            // 
            // checkBoxFMS
            // 
            resources.ApplyResources(this.checkBoxFMS, "checkBoxFMS");
            this.checkBoxFMS.Name = "checkBoxFMS";
            this.checkBoxFMS.UseVisualStyleBackColor = true;
            // 
            // checkBoxCANC
            // 
            resources.ApplyResources(this.checkBoxCANC, "checkBoxCANC");
            this.checkBoxCANC.Name = "checkBoxCANC";
            this.checkBoxCANC.UseVisualStyleBackColor = true;
            // 
            // checkBoxD8
            // 
            resources.ApplyResources(this.checkBoxD8, "checkBoxD8");
            this.checkBoxD8.Name = "checkBoxD8";
            this.checkBoxD8.UseVisualStyleBackColor = true;
            // 
            // checkBoxGPS
            // 
            resources.ApplyResources(this.checkBoxGPS, "checkBoxGPS");
            this.checkBoxGPS.Name = "checkBoxGPS";
            this.checkBoxGPS.UseVisualStyleBackColor = true;
            // 
            // checkBoxSensor
            // 
            resources.ApplyResources(this.checkBoxSensor, "checkBoxSensor");
            this.checkBoxSensor.Name = "checkBoxSensor";
            this.checkBoxSensor.UseVisualStyleBackColor = true;
            // 
            // checkBoxBluetooth
            // 
            resources.ApplyResources(this.checkBoxBluetooth, "checkBoxBluetooth");
            this.checkBoxBluetooth.Name = "checkBoxBluetooth";
            this.checkBoxBluetooth.UseVisualStyleBackColor = true;
            // 
            // checkBoxButton
            // 
            resources.ApplyResources(this.checkBoxButton, "checkBoxButton");
            this.checkBoxButton.Name = "checkBoxButton";
            this.checkBoxButton.UseVisualStyleBackColor = true;
            // 
            // checkBoxTachograph
            // 
            resources.ApplyResources(this.checkBoxTachograph, "checkBoxTachograph");
            this.checkBoxTachograph.Name = "checkBoxTachograph";
            this.checkBoxTachograph.UseVisualStyleBackColor = true;
            // 
            // checkBoxAuthentication
            // 
            resources.ApplyResources(this.checkBoxAuthentication, "checkBoxAuthentication");
            this.checkBoxAuthentication.Name = "checkBoxAuthentication";
            this.checkBoxAuthentication.UseVisualStyleBackColor = true;
            // 
            // checkBoxDownload
            // 
            resources.ApplyResources(this.checkBoxDownload, "checkBoxDownload");
            this.checkBoxDownload.Name = "checkBoxDownload";
            this.checkBoxDownload.UseVisualStyleBackColor = true;
            // 
            // checkBoxUpload
            // 
            resources.ApplyResources(this.checkBoxUpload, "checkBoxUpload");
            this.checkBoxUpload.Name = "checkBoxUpload";
            this.checkBoxUpload.UseVisualStyleBackColor = true;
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
            // ConfigureTickControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "ConfigureTickControl";
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericIdleHours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericIdleMinutes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericWakeHours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericWakeMinutes)).EndInit();
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericCANAddress)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        #region Component Designer generated code
        private System.Windows.Forms.NumericUpDown numericIdleHours;
        private System.Windows.Forms.NumericUpDown numericIdleMinutes;
        private System.Windows.Forms.NumericUpDown numericWakeHours;
        private System.Windows.Forms.NumericUpDown numericWakeMinutes;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private System.Windows.Forms.CheckBox checkBoxKline;
        private System.Windows.Forms.CheckBox checkBoxFMS;
        private System.Windows.Forms.CheckBox checkBoxCANC;
        private System.Windows.Forms.CheckBox checkBoxD8;
        private System.Windows.Forms.CheckBox checkBoxGPS;
        private System.Windows.Forms.CheckBox checkBoxSensor;
        private System.Windows.Forms.CheckBox checkBoxBluetooth;
        private System.Windows.Forms.CheckBox checkBoxButton;
        private System.Windows.Forms.CheckBox checkBoxTachograph;
        private System.Windows.Forms.CheckBox checkBoxAuthentication;
        private System.Windows.Forms.CheckBox checkBoxDownload;
        private System.Windows.Forms.CheckBox checkBoxUpload;
        private System.Windows.Forms.NumericUpDown numericCANAddress;
        #endregion
    }
}
