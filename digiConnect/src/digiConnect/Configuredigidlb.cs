/*
 * Declares and builds the configuration panel's controls: the logging checkboxes sit in rows 1–2,
 * the tachograph source in row 4, the CAN address in row 6 and termination in row 8. Rows 3 and 5
 * stay empty for the cell-paint separators.
 */
using System.Windows.Forms;
using ObveRix.Utilities;

namespace digiConnect
{
    public partial class Configuredigidlb : UserControl
    {
        private System.ComponentModel.IContainer components;

        private TableLayoutPanel tableLayoutConfiguration;
        private CheckBox checkBoxTachographModeLogging;
        private CheckBox checkBoxDriverDecisionLogging;
        /// <summary>
        /// Hexadecimal, 0–255, starting at 251; the CANAddress setter swaps 0xFF for 250.
        /// </summary>
        private NumericUpDown numericCANAddress;
        private ComboBox comboBoxTachograph;
        private Label labelTachograph;
        private CheckBox checkBoxCANTermination;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Configuredigidlb));
            this.labelTachograph = new System.Windows.Forms.Label();
            this.tableLayoutConfiguration = new System.Windows.Forms.TableLayoutPanel();
            this.checkBoxTachographModeLogging = new System.Windows.Forms.CheckBox();
            this.checkBoxDriverDecisionLogging = new System.Windows.Forms.CheckBox();
            this.numericCANAddress = new System.Windows.Forms.NumericUpDown();
            this.comboBoxTachograph = new System.Windows.Forms.ComboBox();
            this.labelCANTermination = new System.Windows.Forms.Label();
            this.checkBoxCANTermination = new System.Windows.Forms.CheckBox();
            System.Windows.Forms.Label label27 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label3 = new System.Windows.Forms.Label();
            this.tableLayoutConfiguration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericCANAddress)).BeginInit();
            this.SuspendLayout();
            // 
            // label27
            // 
            resources.ApplyResources(label27, "label27");
            label27.Name = "label27";
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            label1.Name = "label1";
            // 
            // label3
            // 
            resources.ApplyResources(label3, "label3");
            label3.Name = "label3";
            // 
            // labelTachograph
            // 
            resources.ApplyResources(this.labelTachograph, "labelTachograph");
            this.labelTachograph.Name = "labelTachograph";
            // 
            // tableLayoutConfiguration
            // 
            resources.ApplyResources(this.tableLayoutConfiguration, "tableLayoutConfiguration");
            this.tableLayoutConfiguration.Controls.Add(label27, 1, 1);
            this.tableLayoutConfiguration.Controls.Add(label1, 1, 2);
            this.tableLayoutConfiguration.Controls.Add(this.checkBoxTachographModeLogging, 2, 1);
            this.tableLayoutConfiguration.Controls.Add(this.checkBoxDriverDecisionLogging, 2, 2);
            this.tableLayoutConfiguration.Controls.Add(this.labelTachograph, 1, 4);
            this.tableLayoutConfiguration.Controls.Add(label3, 1, 6);
            this.tableLayoutConfiguration.Controls.Add(this.numericCANAddress, 2, 6);
            this.tableLayoutConfiguration.Controls.Add(this.comboBoxTachograph, 2, 4);
            this.tableLayoutConfiguration.Controls.Add(this.checkBoxCANTermination, 2, 8);
            this.tableLayoutConfiguration.Controls.Add(this.labelCANTermination, 1, 8);
            this.tableLayoutConfiguration.Name = "tableLayoutConfiguration";
            // 
            // checkBoxTachographModeLogging
            // 
            resources.ApplyResources(this.checkBoxTachographModeLogging, "checkBoxTachographModeLogging");
            this.checkBoxTachographModeLogging.Name = "checkBoxTachographModeLogging";
            this.checkBoxTachographModeLogging.UseVisualStyleBackColor = true;
            // 
            // checkBoxDriverDecisionLogging
            // 
            resources.ApplyResources(this.checkBoxDriverDecisionLogging, "checkBoxDriverDecisionLogging");
            this.checkBoxDriverDecisionLogging.Name = "checkBoxDriverDecisionLogging";
            this.checkBoxDriverDecisionLogging.UseVisualStyleBackColor = true;
            // 
            // numericCANAddress
            // 
            this.numericCANAddress.Hexadecimal = true;
            resources.ApplyResources(this.numericCANAddress, "numericCANAddress");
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
            // comboBoxTachograph
            // 
            this.comboBoxTachograph.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTachograph.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxTachograph, "comboBoxTachograph");
            this.comboBoxTachograph.Name = "comboBoxTachograph";
            // 
            // labelCANTermination
            // 
            resources.ApplyResources(this.labelCANTermination, "labelCANTermination");
            this.labelCANTermination.Name = "labelCANTermination";
            // 
            // checkBoxCANTermination
            // 
            resources.ApplyResources(this.checkBoxCANTermination, "checkBoxCANTermination");
            this.checkBoxCANTermination.Name = "checkBoxCANTermination";
            this.checkBoxCANTermination.UseVisualStyleBackColor = true;
            // 
            // Configuredigidlb
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutConfiguration);
            this.Name = "Configuredigidlb";
            this.tableLayoutConfiguration.ResumeLayout(false);
            this.tableLayoutConfiguration.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericCANAddress)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
