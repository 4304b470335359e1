namespace digiConnect
{
    partial class Configuredigifob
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Configuredigifob));
            this.labelLanguage = new System.Windows.Forms.Label();
            this.labelLocalTimeOffset = new System.Windows.Forms.Label();
            this.tableLayoutPanelConfigure = new System.Windows.Forms.TableLayoutPanel();
            this.checkBoxPOAAsBreak = new System.Windows.Forms.CheckBox();
            this.comboTimeOffset = new System.Windows.Forms.ComboBox();
            this.comboBoxLanguages = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.labelAnalysis = new System.Windows.Forms.Label();
            this.checkBoxInfringements = new System.Windows.Forms.CheckBox();
            this.checkBoxSummaries = new System.Windows.Forms.CheckBox();
            this.checkBoxInformation = new System.Windows.Forms.CheckBox();
            this.checkBoxLatest = new System.Windows.Forms.CheckBox();
            System.Windows.Forms.Label label4 = new System.Windows.Forms.Label();
            this.tableLayoutPanelConfigure.SuspendLayout();
            this.SuspendLayout();
            // 
            // label4
            // 
            resources.ApplyResources(label4, "label4");
            this.tableLayoutPanelConfigure.SetColumnSpan(label4, 2);
            label4.Name = "label4";
            // 
            // labelLanguage
            // 
            resources.ApplyResources(this.labelLanguage, "labelLanguage");
            this.tableLayoutPanelConfigure.SetColumnSpan(this.labelLanguage, 2);
            this.labelLanguage.Name = "labelLanguage";
            // 
            // labelLocalTimeOffset
            // 
            resources.ApplyResources(this.labelLocalTimeOffset, "labelLocalTimeOffset");
            this.tableLayoutPanelConfigure.SetColumnSpan(this.labelLocalTimeOffset, 2);
            this.labelLocalTimeOffset.Name = "labelLocalTimeOffset";
            // 
            // tableLayoutPanelConfigure
            // 
            resources.ApplyResources(this.tableLayoutPanelConfigure, "tableLayoutPanelConfigure");
            this.tableLayoutPanelConfigure.Controls.Add(this.checkBoxPOAAsBreak, 0, 7);
            this.tableLayoutPanelConfigure.Controls.Add(this.comboTimeOffset, 1, 4);
            this.tableLayoutPanelConfigure.Controls.Add(this.labelLanguage, 0, 1);
            this.tableLayoutPanelConfigure.Controls.Add(this.comboBoxLanguages, 0, 2);
            this.tableLayoutPanelConfigure.Controls.Add(this.labelLocalTimeOffset, 0, 3);
            this.tableLayoutPanelConfigure.Controls.Add(this.label3, 0, 4);
            this.tableLayoutPanelConfigure.Controls.Add(label4, 0, 9);
            this.tableLayoutPanelConfigure.Controls.Add(this.labelAnalysis, 0, 6);
            this.tableLayoutPanelConfigure.Controls.Add(this.checkBoxInfringements, 0, 10);
            this.tableLayoutPanelConfigure.Controls.Add(this.checkBoxSummaries, 0, 11);
            this.tableLayoutPanelConfigure.Controls.Add(this.checkBoxInformation, 0, 12);
            this.tableLayoutPanelConfigure.Controls.Add(this.checkBoxLatest, 0, 13);
            this.tableLayoutPanelConfigure.Name = "tableLayoutPanelConfigure";
            this.tableLayoutPanelConfigure.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.tableLayoutPanelConfigure_CellPaint);
            // 
            // checkBoxPOAAsBreak
            // 
            resources.ApplyResources(this.checkBoxPOAAsBreak, "checkBoxPOAAsBreak");
            this.tableLayoutPanelConfigure.SetColumnSpan(this.checkBoxPOAAsBreak, 3);
            this.checkBoxPOAAsBreak.Name = "checkBoxPOAAsBreak";
            this.checkBoxPOAAsBreak.UseVisualStyleBackColor = true;
            // 
            // comboTimeOffset
            // 
            resources.ApplyResources(this.comboTimeOffset, "comboTimeOffset");
            this.comboTimeOffset.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboTimeOffset.FormattingEnabled = true;
            this.comboTimeOffset.Name = "comboTimeOffset";
            // 
            // comboBoxLanguages
            // 
            resources.ApplyResources(this.comboBoxLanguages, "comboBoxLanguages");
            this.tableLayoutPanelConfigure.SetColumnSpan(this.comboBoxLanguages, 2);
            this.comboBoxLanguages.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLanguages.FormattingEnabled = true;
            this.comboBoxLanguages.Name = "comboBoxLanguages";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // labelAnalysis
            // 
            resources.ApplyResources(this.labelAnalysis, "labelAnalysis");
            this.labelAnalysis.Name = "labelAnalysis";
            // 
            // checkBoxInfringements
            // 
            resources.ApplyResources(this.checkBoxInfringements, "checkBoxInfringements");
            this.tableLayoutPanelConfigure.SetColumnSpan(this.checkBoxInfringements, 2);
            this.checkBoxInfringements.Name = "checkBoxInfringements";
            this.checkBoxInfringements.UseVisualStyleBackColor = true;
            // 
            // checkBoxSummaries
            // 
            resources.ApplyResources(this.checkBoxSummaries, "checkBoxSummaries");
            this.tableLayoutPanelConfigure.SetColumnSpan(this.checkBoxSummaries, 2);
            this.checkBoxSummaries.Name = "checkBoxSummaries";
            this.checkBoxSummaries.UseVisualStyleBackColor = true;
            // 
            // checkBoxInformation
            // 
            resources.ApplyResources(this.checkBoxInformation, "checkBoxInformation");
            this.tableLayoutPanelConfigure.SetColumnSpan(this.checkBoxInformation, 2);
            this.checkBoxInformation.Name = "checkBoxInformation";
            this.checkBoxInformation.UseVisualStyleBackColor = true;
            // 
            // checkBoxLatest
            // 
            resources.ApplyResources(this.checkBoxLatest, "checkBoxLatest");
            this.tableLayoutPanelConfigure.SetColumnSpan(this.checkBoxLatest, 2);
            this.checkBoxLatest.Name = "checkBoxLatest";
            this.checkBoxLatest.UseVisualStyleBackColor = true;
            // 
            // Configuredigifob
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanelConfigure);
            this.Name = "Configuredigifob";
            this.tableLayoutPanelConfigure.ResumeLayout(false);
            this.tableLayoutPanelConfigure.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        private System.Windows.Forms.ComboBox comboBoxLanguages;
        private System.Windows.Forms.ComboBox comboTimeOffset;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox checkBoxPOAAsBreak;
        private System.Windows.Forms.Label labelAnalysis;
        private System.Windows.Forms.CheckBox checkBoxInfringements;
        private System.Windows.Forms.CheckBox checkBoxSummaries;
        private System.Windows.Forms.CheckBox checkBoxInformation;
        private System.Windows.Forms.CheckBox checkBoxLatest;
        private System.Windows.Forms.Label labelLanguage;
        private System.Windows.Forms.Label labelLocalTimeOffset;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelConfigure;
    }
}
