using Valnenix.digiDevice;
using System.Linq;
using System;
using System.Windows.Forms;
using ObveRix.Utilities;
namespace digiConnect
{
    public class ConfigureSpecialDownload : UserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor.
        /// </summary>
        public ConfigureSpecialDownload()
        {
            InitializeComponent();
            var subManufacturerCodes = Enum.GetValues(typeof(ManufacturerCode)).Cast<ManufacturerCode>()
                .Select(s => new { Description = s.ToDescription(), Value = s });
            comboManufacturer.DataSource = subManufacturerCodes.ToList();
            comboManufacturer.DisplayMember = "Description";
            comboManufacturer.ValueMember = "Value";

            // Set same font as rest of application.
            FontHelper.UseStandardFont(Controls);

            // Conect setting changed handler to all controls.
            SettingsDialogHelper.HandleControlChanged(Controls, setting_Changed);
        }

        /// <summary>
        /// Event raised after a setting has been changed by the user.
        /// </summary>
        public event EventHandler SettingChanged;

        /// <summary>
        /// Gets or sets the special download manufacturer code.
        /// </summary>
        public ManufacturerCode ManufacturerCode 
        { 
            get { return (ManufacturerCode)comboManufacturer.SelectedValue; }
            set { comboManufacturer.SelectedValue = value; }
        }

        /// <summary>
        /// Gets or sets the special download TREPs.
        /// </summary>
        public byte[] TREPs 
        {
            get 
            {
                return new byte[] { 
                    checkBoxTREP2.Checked ? (byte)numericTREP2.Value : (byte)0, 
                    checkBoxTREP3.Checked ? (byte)numericTREP3.Value : (byte)0, 
                    checkBoxTREP4.Checked ? (byte)numericTREP4.Value : (byte)0, 
                    checkBoxTREP5.Checked ? (byte)numericTREP5.Value : (byte)0 };
            }
            set
            {
                checkBoxTREP2.Checked = value[0] != 0;
                numericTREP2.Value = Math.Max(value[0], numericTREP2.Minimum);
                checkBoxTREP3.Checked = value[1] != 0;
                numericTREP3.Value = Math.Max(value[1], numericTREP2.Minimum);
                checkBoxTREP4.Checked = value[2] != 0;
                numericTREP4.Value = Math.Max(value[2], numericTREP2.Minimum);
                checkBoxTREP5.Checked = value[3] != 0;
                numericTREP5.Value = Math.Max(value[3], numericTREP2.Minimum);
            }
        }

        /// <summary>
        /// Raises the SettingChanged event.
        /// </summary>
        /// <param name="e">Event parameters.</param>
        protected virtual void OnSettingChanged(EventArgs e)
        {
            EventHandler hEvent = SettingChanged;
            if (hEvent != null)
                hEvent(this, e);
        }

        /// <summary>
        /// One of the TREP check boxes has changed value.
        /// </summary>
        private void checkBoxTREP_CheckedChanged(object sender, EventArgs e)
        {
            if (sender == checkBoxTREP2)
            {
                if (checkBoxTREP2.Checked)
                {
                    numericTREP2.Enabled = true;
                    checkBoxTREP3.Enabled = true;
                }
                else
                {
                    numericTREP2.Enabled = false;
                    checkBoxTREP3.Checked = false;
                    checkBoxTREP3.Enabled = false;
                }
                checkBoxTREP_CheckedChanged(checkBoxTREP3, EventArgs.Empty);
            }
            else if (sender == checkBoxTREP3)
            {
                if (checkBoxTREP3.Checked)
                {
                    numericTREP3.Enabled = true;
                    checkBoxTREP4.Enabled = true;
                }
                else
                {
                    numericTREP3.Enabled = false;
                    checkBoxTREP4.Checked = false;
                    checkBoxTREP4.Enabled = false;
                }
                checkBoxTREP_CheckedChanged(checkBoxTREP4, EventArgs.Empty);
            }
            else if (sender == checkBoxTREP4)
            {
                if (checkBoxTREP4.Checked)
                {
                    numericTREP4.Enabled = true;
                    checkBoxTREP5.Enabled = true;
                }
                else
                {
                    numericTREP4.Enabled = false;
                    checkBoxTREP5.Checked = false;
                    checkBoxTREP5.Enabled = false;
                }
                checkBoxTREP_CheckedChanged(checkBoxTREP5, EventArgs.Empty);
            }
            else if (sender == checkBoxTREP5)
            {
                numericTREP5.Enabled = checkBoxTREP5.Checked;
            }
        }

        /// <summary>
        /// Raise setting changed event.
        /// </summary>
        private void setting_Changed(object sender, EventArgs e)
        {
            OnSettingChanged(new EventArgs());
        }


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigureSpecialDownload));
            System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
            this.checkBoxTREP5 = new System.Windows.Forms.CheckBox();
            this.checkBoxTREP4 = new System.Windows.Forms.CheckBox();
            this.checkBoxTREP3 = new System.Windows.Forms.CheckBox();
            this.checkBoxTREP2 = new System.Windows.Forms.CheckBox();
            this.numericTREP2 = new System.Windows.Forms.NumericUpDown();
            this.numericTREP3 = new System.Windows.Forms.NumericUpDown();
            this.numericTREP4 = new System.Windows.Forms.NumericUpDown();
            this.numericTREP5 = new System.Windows.Forms.NumericUpDown();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.comboManufacturer = new System.Windows.Forms.ComboBox();
            tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.TableLayoutPanel tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            System.Windows.Forms.Label label3 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            tableLayoutPanel.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericTREP2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericTREP3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericTREP4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericTREP5)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            resources.ApplyResources(tableLayoutPanel, "tableLayoutPanel");
            tableLayoutPanel.Controls.Add(label1, 0, 1);
            tableLayoutPanel.Controls.Add(tableLayoutPanel1, 2, 6);
            tableLayoutPanel.Controls.Add(label3, 1, 4);
            tableLayoutPanel.Controls.Add(this.tableLayoutPanel2, 1, 2);
            tableLayoutPanel.Name = "tableLayoutPanel";
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            tableLayoutPanel.SetColumnSpan(label1, 4);
            label1.Name = "label1";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(tableLayoutPanel1, "tableLayoutPanel1");
            tableLayoutPanel1.Controls.Add(this.checkBoxTREP5, 0, 3);
            tableLayoutPanel1.Controls.Add(this.checkBoxTREP4, 0, 2);
            tableLayoutPanel1.Controls.Add(this.checkBoxTREP3, 0, 1);
            tableLayoutPanel1.Controls.Add(this.checkBoxTREP2, 0, 0);
            tableLayoutPanel1.Controls.Add(this.numericTREP2, 1, 0);
            tableLayoutPanel1.Controls.Add(this.numericTREP3, 1, 1);
            tableLayoutPanel1.Controls.Add(this.numericTREP4, 1, 2);
            tableLayoutPanel1.Controls.Add(this.numericTREP5, 1, 3);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // checkBoxTREP5
            // 
            resources.ApplyResources(this.checkBoxTREP5, "checkBoxTREP5");
            this.checkBoxTREP5.Name = "checkBoxTREP5";
            this.checkBoxTREP5.UseVisualStyleBackColor = true;
            this.checkBoxTREP5.CheckedChanged += new System.EventHandler(this.checkBoxTREP_CheckedChanged);
            // 
            // checkBoxTREP4
            // 
            resources.ApplyResources(this.checkBoxTREP4, "checkBoxTREP4");
            this.checkBoxTREP4.Name = "checkBoxTREP4";
            this.checkBoxTREP4.UseVisualStyleBackColor = true;
            this.checkBoxTREP4.CheckedChanged += new System.EventHandler(this.checkBoxTREP_CheckedChanged);
            // 
            // checkBoxTREP3
            // 
            resources.ApplyResources(this.checkBoxTREP3, "checkBoxTREP3");
            this.checkBoxTREP3.Name = "checkBoxTREP3";
            this.checkBoxTREP3.UseVisualStyleBackColor = true;
            this.checkBoxTREP3.CheckedChanged += new System.EventHandler(this.checkBoxTREP_CheckedChanged);
            // 
            // checkBoxTREP2
            // 
            resources.ApplyResources(this.checkBoxTREP2, "checkBoxTREP2");
            this.checkBoxTREP2.Name = "checkBoxTREP2";
            this.checkBoxTREP2.UseVisualStyleBackColor = true;
            this.checkBoxTREP2.CheckedChanged += new System.EventHandler(this.checkBoxTREP_CheckedChanged);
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
            // label3
            // 
            resources.ApplyResources(label3, "label3");
            tableLayoutPanel.SetColumnSpan(label3, 2);
            label3.Name = "label3";
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            tableLayoutPanel.SetColumnSpan(this.tableLayoutPanel2, 2);
            this.tableLayoutPanel2.Controls.Add(label2, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.comboManufacturer, 1, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // label2
            // 
            resources.ApplyResources(label2, "label2");
            label2.Name = "label2";
            // 
            // comboManufacturer
            // 
            resources.ApplyResources(this.comboManufacturer, "comboManufacturer");
            this.comboManufacturer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboManufacturer.FormattingEnabled = true;
            this.comboManufacturer.Name = "comboManufacturer";
            // 
            // ConfigureSpecialDownload
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(tableLayoutPanel);
            this.Name = "ConfigureSpecialDownload";
            tableLayoutPanel.ResumeLayout(false);
            tableLayoutPanel.PerformLayout();
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericTREP2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericTREP3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericTREP4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericTREP5)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
        #region Component Designer generated code
        private System.Windows.Forms.CheckBox checkBoxTREP2;
        private System.Windows.Forms.NumericUpDown numericTREP2;
        private System.Windows.Forms.CheckBox checkBoxTREP3;
        private System.Windows.Forms.NumericUpDown numericTREP3;
        private System.Windows.Forms.CheckBox checkBoxTREP4;
        private System.Windows.Forms.NumericUpDown numericTREP4;
        private System.Windows.Forms.CheckBox checkBoxTREP5;
        private System.Windows.Forms.NumericUpDown numericTREP5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.ComboBox comboManufacturer;
        #endregion
    }
}
