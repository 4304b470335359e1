/*
 * Declares the feature panel's controls and builds them: InitializeComponent creates each one,
 * applies its text and layout from the resources and places it at a fixed column and row of the
 * table layout. The class's other half reads these controls, shows or hides them and paints
 * separators by row number, so moving a control to another row affects both.
 */
using System;
using System.Windows.Forms;
using ObveRix.Utilities;

namespace digiConnect
{
    public partial class ConfigureFeatures : UserControl
    {
        private System.ComponentModel.IContainer components;

        private TableLayoutPanel tableLayoutPanel;
        private CheckBox checkBoxTachograph;
        private CheckBox checkBoxBluetooth;
        private CheckBox checkBoxAccessPoint;
        /// <summary>
        /// Shown in hexadecimal with range 0–255 and start value 251 (FB), so the byte cast in
        /// CANAddress cannot overflow.
        /// </summary>
        private NumericUpDown numericCANAddress;
        private CheckBox checkBoxCANTermination;
        /// <summary>
        /// Limited to 1–13, starting at 1.
        /// </summary>
        private NumericUpDown numericAPChannel;
        private Label labelChannel;
        private Label labelAccessPointChannel;
        private Label labelCANBus;
        private Label labelCANAddress;
        private Label labelAccessPoint;
        private Label labelTachograph;
        private Label labelBluetooth;
        private Label labelFMS;
        private CheckBox checkBoxFMS;
        private Label labelGPS;
        private CheckBox checkBoxGPS;
        private Label labelManual;
        private Label labelCodePage;
        private ComboBox comboCodePage;
        private Label labelRegistration;
        private TextBox textBoxRegistration;
        private Label labelCANTermination;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigureFeatures));
            this.labelCANTermination = new System.Windows.Forms.Label();
            this.labelCANBus = new System.Windows.Forms.Label();
            this.labelCANAddress = new System.Windows.Forms.Label();
            this.labelAccessPoint = new System.Windows.Forms.Label();
            this.labelTachograph = new System.Windows.Forms.Label();
            this.labelBluetooth = new System.Windows.Forms.Label();
            this.labelChannel = new System.Windows.Forms.Label();
            this.labelAccessPointChannel = new System.Windows.Forms.Label();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.numericAPChannel = new System.Windows.Forms.NumericUpDown();
            this.numericCANAddress = new System.Windows.Forms.NumericUpDown();
            this.checkBoxAccessPoint = new System.Windows.Forms.CheckBox();
            this.checkBoxBluetooth = new System.Windows.Forms.CheckBox();
            this.checkBoxTachograph = new System.Windows.Forms.CheckBox();
            this.checkBoxCANTermination = new System.Windows.Forms.CheckBox();
            this.labelFMS = new System.Windows.Forms.Label();
            this.checkBoxFMS = new System.Windows.Forms.CheckBox();
            this.labelGPS = new System.Windows.Forms.Label();
            this.checkBoxGPS = new System.Windows.Forms.CheckBox();
            this.labelManual = new System.Windows.Forms.Label();
            this.labelCodePage = new System.Windows.Forms.Label();
            this.comboCodePage = new System.Windows.Forms.ComboBox();
            this.labelRegistration = new System.Windows.Forms.Label();
            this.textBoxRegistration = new System.Windows.Forms.TextBox();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericAPChannel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericCANAddress)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            this.tableLayoutPanel.SetColumnSpan(label1, 3);
            label1.Name = "label1";
            // 
            // labelCANTermination
            // 
            resources.ApplyResources(this.labelCANTermination, "labelCANTermination");
            this.labelCANTermination.Name = "labelCANTermination";
            // 
            // labelCANBus
            // 
            resources.ApplyResources(this.labelCANBus, "labelCANBus");
            this.tableLayoutPanel.SetColumnSpan(this.labelCANBus, 3);
            this.labelCANBus.Name = "labelCANBus";
            // 
            // labelCANAddress
            // 
            resources.ApplyResources(this.labelCANAddress, "labelCANAddress");
            this.labelCANAddress.Name = "labelCANAddress";
            // 
            // labelAccessPoint
            // 
            resources.ApplyResources(this.labelAccessPoint, "labelAccessPoint");
            this.labelAccessPoint.Name = "labelAccessPoint";
            // 
            // labelTachograph
            // 
            resources.ApplyResources(this.labelTachograph, "labelTachograph");
            this.labelTachograph.Name = "labelTachograph";
            // 
            // labelBluetooth
            // 
            resources.ApplyResources(this.labelBluetooth, "labelBluetooth");
            this.labelBluetooth.Name = "labelBluetooth";
            // 
            // labelChannel
            // 
            resources.ApplyResources(this.labelChannel, "labelChannel");
            this.tableLayoutPanel.SetColumnSpan(this.labelChannel, 3);
            this.labelChannel.Name = "labelChannel";
            // 
            // labelAccessPointChannel
            // 
            resources.ApplyResources(this.labelAccessPointChannel, "labelAccessPointChannel");
            this.labelAccessPointChannel.Name = "labelAccessPointChannel";
            // 
            // tableLayoutPanel
            // 
            resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
            this.tableLayoutPanel.Controls.Add(this.numericAPChannel, 2, 16);
            this.tableLayoutPanel.Controls.Add(this.labelTachograph, 1, 4);
            this.tableLayoutPanel.Controls.Add(this.numericCANAddress, 2, 20);
            this.tableLayoutPanel.Controls.Add(this.labelCANAddress, 1, 20);
            this.tableLayoutPanel.Controls.Add(this.checkBoxAccessPoint, 2, 3);
            this.tableLayoutPanel.Controls.Add(this.checkBoxBluetooth, 2, 5);
            this.tableLayoutPanel.Controls.Add(this.checkBoxTachograph, 2, 4);
            this.tableLayoutPanel.Controls.Add(label1, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.labelCANBus, 1, 18);
            this.tableLayoutPanel.Controls.Add(this.labelCANTermination, 1, 21);
            this.tableLayoutPanel.Controls.Add(this.checkBoxCANTermination, 2, 21);
            this.tableLayoutPanel.Controls.Add(this.labelAccessPoint, 1, 3);
            this.tableLayoutPanel.Controls.Add(this.labelBluetooth, 1, 5);
            this.tableLayoutPanel.Controls.Add(this.labelChannel, 1, 14);
            this.tableLayoutPanel.Controls.Add(this.labelAccessPointChannel, 1, 16);
            this.tableLayoutPanel.Controls.Add(this.labelFMS, 1, 6);
            this.tableLayoutPanel.Controls.Add(this.checkBoxFMS, 2, 6);
            this.tableLayoutPanel.Controls.Add(this.labelGPS, 1, 7);
            this.tableLayoutPanel.Controls.Add(this.checkBoxGPS, 2, 7);
            this.tableLayoutPanel.Controls.Add(this.labelManual, 1, 9);
            this.tableLayoutPanel.Controls.Add(this.labelCodePage, 1, 11);
            this.tableLayoutPanel.Controls.Add(this.comboCodePage, 2, 11);
            this.tableLayoutPanel.Controls.Add(this.labelRegistration, 1, 12);
            this.tableLayoutPanel.Controls.Add(this.textBoxRegistration, 2, 12);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.tableLayoutPanel_CellPaint);
            // 
            // numericAPChannel
            // 
            resources.ApplyResources(this.numericAPChannel, "numericAPChannel");
            this.numericAPChannel.Maximum = new decimal(new int[] {
            13,
            0,
            0,
            0});
            this.numericAPChannel.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericAPChannel.Name = "numericAPChannel";
            this.numericAPChannel.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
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
            // checkBoxAccessPoint
            // 
            resources.ApplyResources(this.checkBoxAccessPoint, "checkBoxAccessPoint");
            this.checkBoxAccessPoint.Name = "checkBoxAccessPoint";
            this.checkBoxAccessPoint.UseVisualStyleBackColor = true;
            // 
            // checkBoxBluetooth
            // 
            resources.ApplyResources(this.checkBoxBluetooth, "checkBoxBluetooth");
            this.checkBoxBluetooth.Name = "checkBoxBluetooth";
            this.checkBoxBluetooth.UseVisualStyleBackColor = true;
            // 
            // checkBoxTachograph
            // 
            resources.ApplyResources(this.checkBoxTachograph, "checkBoxTachograph");
            this.checkBoxTachograph.Name = "checkBoxTachograph";
            this.checkBoxTachograph.UseVisualStyleBackColor = true;
            this.checkBoxTachograph.CheckedChanged += new System.EventHandler(this.checkBoxTachograph_CheckedChanged);
            // 
            // checkBoxCANTermination
            // 
            resources.ApplyResources(this.checkBoxCANTermination, "checkBoxCANTermination");
            this.checkBoxCANTermination.Name = "checkBoxCANTermination";
            this.checkBoxCANTermination.UseVisualStyleBackColor = true;
            // 
            // labelFMS
            // 
            resources.ApplyResources(this.labelFMS, "labelFMS");
            this.labelFMS.Name = "labelFMS";
            // 
            // checkBoxFMS
            // 
            resources.ApplyResources(this.checkBoxFMS, "checkBoxFMS");
            this.checkBoxFMS.Name = "checkBoxFMS";
            this.checkBoxFMS.UseVisualStyleBackColor = true;
            // 
            // labelGPS
            // 
            resources.ApplyResources(this.labelGPS, "labelGPS");
            this.labelGPS.Name = "labelGPS";
            // 
            // checkBoxGPS
            // 
            resources.ApplyResources(this.checkBoxGPS, "checkBoxGPS");
            this.checkBoxGPS.Name = "checkBoxGPS";
            this.checkBoxGPS.UseVisualStyleBackColor = true;
            // 
            // labelManual
            // 
            resources.ApplyResources(this.labelManual, "labelManual");
            this.tableLayoutPanel.SetColumnSpan(this.labelManual, 3);
            this.labelManual.Name = "labelManual";
            // 
            // labelCodePage
            // 
            resources.ApplyResources(this.labelCodePage, "labelCodePage");
            this.labelCodePage.Name = "labelCodePage";
            // 
            // comboCodePage
            // 
            this.tableLayoutPanel.SetColumnSpan(this.comboCodePage, 2);
            this.comboCodePage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCodePage.FormattingEnabled = true;
            resources.ApplyResources(this.comboCodePage, "comboCodePage");
            this.comboCodePage.Name = "comboCodePage";
            // 
            // labelRegistration
            // 
            resources.ApplyResources(this.labelRegistration, "labelRegistration");
            this.labelRegistration.Name = "labelRegistration";
            // 
            // textBoxRegistration
            // 
            this.tableLayoutPanel.SetColumnSpan(this.textBoxRegistration, 2);
            resources.ApplyResources(this.textBoxRegistration, "textBoxRegistration");
            this.textBoxRegistration.Name = "textBoxRegistration";
            // 
            // ConfigureFeatures
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "ConfigureFeatures";
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericAPChannel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericCANAddress)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
