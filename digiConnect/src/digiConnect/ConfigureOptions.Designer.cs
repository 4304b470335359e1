namespace digiConnect
{
    partial class ConfigureOptions
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigureOptions));
            this.tableLayoutPanelOptions = new System.Windows.Forms.TableLayoutPanel();
            this.labelLanguage = new System.Windows.Forms.Label();
            this.comboBoxLanguage = new System.Windows.Forms.ComboBox();
            this.labelTimeZone = new System.Windows.Forms.Label();
            this.comboBoxTimeZone = new System.Windows.Forms.ComboBox();
            this.labelClock = new System.Windows.Forms.Label();
            this.buttonSynchroniseClock = new System.Windows.Forms.Button();
            this.checkBoxLocalTimeOffset = new System.Windows.Forms.CheckBox();
            this.labelPowerSave = new System.Windows.Forms.Label();
            this.numericPowerSave = new System.Windows.Forms.NumericUpDown();
            this.checkBoxDownloadSpeedStandard = new System.Windows.Forms.CheckBox();
            this.checkBoxMassStorageDevice = new System.Windows.Forms.CheckBox();
            this.checkBoxMassStorageShowUnarchived = new System.Windows.Forms.CheckBox();
            this.labelNamingConvention = new System.Windows.Forms.Label();
            this.comboBoxNamingConvention = new System.Windows.Forms.ComboBox();
            this.checkBoxAnalysis = new System.Windows.Forms.CheckBox();
            this.checkBoxPrinter = new System.Windows.Forms.CheckBox();
            this.checkBoxGPRS = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanelOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericPowerSave)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanelOptions
            // 
            resources.ApplyResources(this.tableLayoutPanelOptions, "tableLayoutPanelOptions");
            this.tableLayoutPanelOptions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanelOptions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelOptions.Controls.Add(this.labelLanguage, 0, 0);
            this.tableLayoutPanelOptions.Controls.Add(this.comboBoxLanguage, 1, 0);
            this.tableLayoutPanelOptions.Controls.Add(this.labelTimeZone, 0, 1);
            this.tableLayoutPanelOptions.Controls.Add(this.comboBoxTimeZone, 1, 1);
            this.tableLayoutPanelOptions.Controls.Add(this.labelClock, 0, 2);
            this.tableLayoutPanelOptions.Controls.Add(this.buttonSynchroniseClock, 1, 2);
            this.tableLayoutPanelOptions.Controls.Add(this.checkBoxLocalTimeOffset, 1, 3);
            this.tableLayoutPanelOptions.Controls.Add(this.labelPowerSave, 0, 4);
            this.tableLayoutPanelOptions.Controls.Add(this.numericPowerSave, 1, 4);
            this.tableLayoutPanelOptions.Controls.Add(this.checkBoxDownloadSpeedStandard, 0, 5);
            this.tableLayoutPanelOptions.Controls.Add(this.checkBoxMassStorageDevice, 0, 6);
            this.tableLayoutPanelOptions.Controls.Add(this.checkBoxMassStorageShowUnarchived, 0, 7);
            this.tableLayoutPanelOptions.Controls.Add(this.labelNamingConvention, 0, 8);
            this.tableLayoutPanelOptions.Controls.Add(this.comboBoxNamingConvention, 1, 8);
            this.tableLayoutPanelOptions.Controls.Add(this.checkBoxAnalysis, 0, 9);
            this.tableLayoutPanelOptions.Controls.Add(this.checkBoxPrinter, 0, 10);
            this.tableLayoutPanelOptions.Controls.Add(this.checkBoxGPRS, 0, 11);
            this.tableLayoutPanelOptions.Name = "tableLayoutPanelOptions";
            // 
            // labelLanguage
            // 
            resources.ApplyResources(this.labelLanguage, "labelLanguage");
            this.labelLanguage.Name = "labelLanguage";
            // 
            // comboBoxLanguage
            // 
            resources.ApplyResources(this.comboBoxLanguage, "comboBoxLanguage");
            this.comboBoxLanguage.Name = "comboBoxLanguage";
            this.comboBoxLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // labelTimeZone
            // 
            resources.ApplyResources(this.labelTimeZone, "labelTimeZone");
            this.labelTimeZone.Name = "labelTimeZone";
            // 
            // comboBoxTimeZone
            // 
            resources.ApplyResources(this.comboBoxTimeZone, "comboBoxTimeZone");
            this.comboBoxTimeZone.Name = "comboBoxTimeZone";
            this.comboBoxTimeZone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // labelClock
            // 
            resources.ApplyResources(this.labelClock, "labelClock");
            this.labelClock.Name = "labelClock";
            // 
            // buttonSynchroniseClock
            // 
            resources.ApplyResources(this.buttonSynchroniseClock, "buttonSynchroniseClock");
            this.buttonSynchroniseClock.Name = "buttonSynchroniseClock";
            this.buttonSynchroniseClock.UseVisualStyleBackColor = true;
            this.buttonSynchroniseClock.Click += new System.EventHandler(this.buttonSynchroniseClock_Click);
            // 
            // checkBoxLocalTimeOffset
            // 
            resources.ApplyResources(this.checkBoxLocalTimeOffset, "checkBoxLocalTimeOffset");
            this.checkBoxLocalTimeOffset.Name = "checkBoxLocalTimeOffset";
            this.checkBoxLocalTimeOffset.UseVisualStyleBackColor = true;
            // 
            // labelPowerSave
            // 
            resources.ApplyResources(this.labelPowerSave, "labelPowerSave");
            this.labelPowerSave.Name = "labelPowerSave";
            // 
            // numericPowerSave
            // 
            resources.ApplyResources(this.numericPowerSave, "numericPowerSave");
            this.numericPowerSave.Name = "numericPowerSave";
            this.numericPowerSave.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            // 
            // checkBoxDownloadSpeedStandard
            // 
            resources.ApplyResources(this.checkBoxDownloadSpeedStandard, "checkBoxDownloadSpeedStandard");
            this.tableLayoutPanelOptions.SetColumnSpan(this.checkBoxDownloadSpeedStandard, 2);
            this.checkBoxDownloadSpeedStandard.Name = "checkBoxDownloadSpeedStandard";
            this.checkBoxDownloadSpeedStandard.UseVisualStyleBackColor = true;
            // 
            // checkBoxMassStorageDevice
            // 
            resources.ApplyResources(this.checkBoxMassStorageDevice, "checkBoxMassStorageDevice");
            this.tableLayoutPanelOptions.SetColumnSpan(this.checkBoxMassStorageDevice, 2);
            this.checkBoxMassStorageDevice.Name = "checkBoxMassStorageDevice";
            this.checkBoxMassStorageDevice.UseVisualStyleBackColor = true;
            // 
            // checkBoxMassStorageShowUnarchived
            // 
            resources.ApplyResources(this.checkBoxMassStorageShowUnarchived, "checkBoxMassStorageShowUnarchived");
            this.tableLayoutPanelOptions.SetColumnSpan(this.checkBoxMassStorageShowUnarchived, 2);
            this.checkBoxMassStorageShowUnarchived.Name = "checkBoxMassStorageShowUnarchived";
            this.checkBoxMassStorageShowUnarchived.UseVisualStyleBackColor = true;
            // 
            // labelNamingConvention
            // 
            resources.ApplyResources(this.labelNamingConvention, "labelNamingConvention");
            this.labelNamingConvention.Name = "labelNamingConvention";
            // 
            // comboBoxNamingConvention
            // 
            resources.ApplyResources(this.comboBoxNamingConvention, "comboBoxNamingConvention");
            this.comboBoxNamingConvention.Name = "comboBoxNamingConvention";
            this.comboBoxNamingConvention.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // checkBoxAnalysis
            // 
            resources.ApplyResources(this.checkBoxAnalysis, "checkBoxAnalysis");
            this.tableLayoutPanelOptions.SetColumnSpan(this.checkBoxAnalysis, 2);
            this.checkBoxAnalysis.Name = "checkBoxAnalysis";
            this.checkBoxAnalysis.UseVisualStyleBackColor = true;
            // 
            // checkBoxPrinter
            // 
            resources.ApplyResources(this.checkBoxPrinter, "checkBoxPrinter");
            this.tableLayoutPanelOptions.SetColumnSpan(this.checkBoxPrinter, 2);
            this.checkBoxPrinter.Name = "checkBoxPrinter";
            this.checkBoxPrinter.UseVisualStyleBackColor = true;
            // 
            // checkBoxGPRS
            // 
            resources.ApplyResources(this.checkBoxGPRS, "checkBoxGPRS");
            this.tableLayoutPanelOptions.SetColumnSpan(this.checkBoxGPRS, 2);
            this.checkBoxGPRS.Name = "checkBoxGPRS";
            this.checkBoxGPRS.UseVisualStyleBackColor = true;
            // 
            // ConfigureOptions
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanelOptions);
            this.Name = "ConfigureOptions";
            this.tableLayoutPanelOptions.ResumeLayout(false);
            this.tableLayoutPanelOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericPowerSave)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelOptions;
        private System.Windows.Forms.Label labelLanguage;
        private System.Windows.Forms.ComboBox comboBoxLanguage;
        private System.Windows.Forms.Label labelTimeZone;
        private System.Windows.Forms.ComboBox comboBoxTimeZone;
        private System.Windows.Forms.Label labelClock;
        private System.Windows.Forms.Button buttonSynchroniseClock;
        private System.Windows.Forms.CheckBox checkBoxLocalTimeOffset;
        private System.Windows.Forms.Label labelPowerSave;
        private System.Windows.Forms.NumericUpDown numericPowerSave;
        private System.Windows.Forms.CheckBox checkBoxDownloadSpeedStandard;
        private System.Windows.Forms.CheckBox checkBoxMassStorageDevice;
        private System.Windows.Forms.CheckBox checkBoxMassStorageShowUnarchived;
        private System.Windows.Forms.Label labelNamingConvention;
        private System.Windows.Forms.ComboBox comboBoxNamingConvention;
        private System.Windows.Forms.CheckBox checkBoxAnalysis;
        private System.Windows.Forms.CheckBox checkBoxPrinter;
        private System.Windows.Forms.CheckBox checkBoxGPRS;
    }
}
