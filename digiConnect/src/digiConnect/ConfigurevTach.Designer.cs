namespace digiConnect
{
    partial class ConfigurevTach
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
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.labelManual = new System.Windows.Forms.Label();
            this.labelCodePage = new System.Windows.Forms.Label();
            this.comboCodePage = new System.Windows.Forms.ComboBox();
            this.labelRegistration = new System.Windows.Forms.Label();
            this.textBoxRegistration = new System.Windows.Forms.TextBox();
            this.labelMemberState = new System.Windows.Forms.Label();
            this.comboBoxMemberState = new System.Windows.Forms.ComboBox();
            this.checkBoxUseIgnition = new System.Windows.Forms.CheckBox();
            this.checkBoxDeepSleep = new System.Windows.Forms.CheckBox();
            this.checkBoxIgnitionOn = new System.Windows.Forms.CheckBox();
            this.checkBoxIgnitionOff = new System.Windows.Forms.CheckBox();
            this.labelSettings = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label3 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label4 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label5 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label6 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label7 = new System.Windows.Forms.Label();
            this.tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 4;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.Controls.Add(this.labelManual, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.labelCodePage, 1, 4);
            this.tableLayoutPanel.Controls.Add(this.comboCodePage, 2, 4);
            this.tableLayoutPanel.Controls.Add(this.labelRegistration, 1, 5);
            this.tableLayoutPanel.Controls.Add(this.textBoxRegistration, 2, 5);
            this.tableLayoutPanel.Controls.Add(this.labelMemberState, 1, 3);
            this.tableLayoutPanel.Controls.Add(this.comboBoxMemberState, 2, 3);
            this.tableLayoutPanel.Controls.Add(label2, 3, 11);
            this.tableLayoutPanel.Controls.Add(label4, 3, 9);
            this.tableLayoutPanel.Controls.Add(label5, 1, 12);
            this.tableLayoutPanel.Controls.Add(this.checkBoxIgnitionOn, 2, 12);
            this.tableLayoutPanel.Controls.Add(label6, 3, 12);
            this.tableLayoutPanel.Controls.Add(this.checkBoxIgnitionOff, 2, 13);
            this.tableLayoutPanel.Controls.Add(label7, 3, 13);
            this.tableLayoutPanel.Controls.Add(this.labelSettings, 1, 7);
            this.tableLayoutPanel.Controls.Add(label1, 1, 11);
            this.tableLayoutPanel.Controls.Add(this.checkBoxUseIgnition, 2, 11);
            this.tableLayoutPanel.Controls.Add(label3, 1, 9);
            this.tableLayoutPanel.Controls.Add(this.checkBoxDeepSleep, 2, 9);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 15;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(482, 419);
            this.tableLayoutPanel.TabIndex = 0;
            this.tableLayoutPanel.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.tableLayoutPanel_CellPaint);
            // 
            // labelManual
            // 
            this.labelManual.AutoSize = true;
            this.tableLayoutPanel.SetColumnSpan(this.labelManual, 3);
            this.labelManual.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelManual.Location = new System.Drawing.Point(13, 10);
            this.labelManual.Name = "labelManual";
            this.labelManual.Size = new System.Drawing.Size(229, 13);
            this.labelManual.TabIndex = 0;
            this.labelManual.Text = "Use the following to set the vehicle registration.";
            // 
            // labelCodePage
            // 
            this.labelCodePage.AutoSize = true;
            this.labelCodePage.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelCodePage.Location = new System.Drawing.Point(13, 61);
            this.labelCodePage.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.labelCodePage.Name = "labelCodePage";
            this.labelCodePage.Size = new System.Drawing.Size(62, 13);
            this.labelCodePage.TabIndex = 3;
            this.labelCodePage.Text = "Code page:";
            this.labelCodePage.Visible = false;
            // 
            // comboCodePage
            // 
            this.tableLayoutPanel.SetColumnSpan(this.comboCodePage, 2);
            this.comboCodePage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCodePage.FormattingEnabled = true;
            this.comboCodePage.Location = new System.Drawing.Point(119, 58);
            this.comboCodePage.Name = "comboCodePage";
            this.comboCodePage.Size = new System.Drawing.Size(121, 21);
            this.comboCodePage.TabIndex = 4;
            this.comboCodePage.Visible = false;
            // 
            // labelRegistration
            // 
            this.labelRegistration.AutoSize = true;
            this.labelRegistration.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelRegistration.Location = new System.Drawing.Point(13, 88);
            this.labelRegistration.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.labelRegistration.Name = "labelRegistration";
            this.labelRegistration.Size = new System.Drawing.Size(66, 13);
            this.labelRegistration.TabIndex = 5;
            this.labelRegistration.Text = "Registration:";
            // 
            // textBoxRegistration
            // 
            this.tableLayoutPanel.SetColumnSpan(this.textBoxRegistration, 2);
            this.textBoxRegistration.Location = new System.Drawing.Point(119, 85);
            this.textBoxRegistration.Name = "textBoxRegistration";
            this.textBoxRegistration.Size = new System.Drawing.Size(121, 20);
            this.textBoxRegistration.TabIndex = 6;
            // 
            // labelMemberState
            // 
            this.labelMemberState.AutoSize = true;
            this.labelMemberState.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelMemberState.Location = new System.Drawing.Point(13, 34);
            this.labelMemberState.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.labelMemberState.Name = "labelMemberState";
            this.labelMemberState.Size = new System.Drawing.Size(74, 13);
            this.labelMemberState.TabIndex = 1;
            this.labelMemberState.Text = "Member state:";
            // 
            // comboBoxMemberState
            // 
            this.comboBoxMemberState.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.comboBoxMemberState.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tableLayoutPanel.SetColumnSpan(this.comboBoxMemberState, 2);
            this.comboBoxMemberState.FormattingEnabled = true;
            this.comboBoxMemberState.Location = new System.Drawing.Point(119, 31);
            this.comboBoxMemberState.Name = "comboBoxMemberState";
            this.comboBoxMemberState.Size = new System.Drawing.Size(194, 21);
            this.comboBoxMemberState.TabIndex = 2;
            this.comboBoxMemberState.Validating += new System.ComponentModel.CancelEventHandler(this.comboBoxMemberState_Validating);
            // 
            // checkBoxUseIgnition
            // 
            this.checkBoxUseIgnition.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxUseIgnition.AutoSize = true;
            this.checkBoxUseIgnition.Location = new System.Drawing.Point(119, 174);
            this.checkBoxUseIgnition.Name = "checkBoxUseIgnition";
            this.checkBoxUseIgnition.Size = new System.Drawing.Size(15, 14);
            this.checkBoxUseIgnition.TabIndex = 7;
            this.checkBoxUseIgnition.UseVisualStyleBackColor = true;
            // 
            // checkBoxDeepSleep
            // 
            this.checkBoxDeepSleep.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxDeepSleep.AutoSize = true;
            this.checkBoxDeepSleep.Location = new System.Drawing.Point(119, 144);
            this.checkBoxDeepSleep.Name = "checkBoxDeepSleep";
            this.checkBoxDeepSleep.Size = new System.Drawing.Size(15, 14);
            this.checkBoxDeepSleep.TabIndex = 11;
            this.checkBoxDeepSleep.UseVisualStyleBackColor = true;
            // 
            // checkBoxIgnitionOn
            // 
            this.checkBoxIgnitionOn.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxIgnitionOn.AutoSize = true;
            this.checkBoxIgnitionOn.Location = new System.Drawing.Point(119, 200);
            this.checkBoxIgnitionOn.Name = "checkBoxIgnitionOn";
            this.checkBoxIgnitionOn.Size = new System.Drawing.Size(15, 14);
            this.checkBoxIgnitionOn.TabIndex = 14;
            this.checkBoxIgnitionOn.UseVisualStyleBackColor = true;
            // 
            // checkBoxIgnitionOff
            // 
            this.checkBoxIgnitionOff.AutoSize = true;
            this.checkBoxIgnitionOff.Location = new System.Drawing.Point(119, 226);
            this.checkBoxIgnitionOff.Name = "checkBoxIgnitionOff";
            this.checkBoxIgnitionOff.Size = new System.Drawing.Size(15, 14);
            this.checkBoxIgnitionOff.TabIndex = 16;
            this.checkBoxIgnitionOff.UseVisualStyleBackColor = true;
            // 
            // labelSettings
            // 
            this.labelSettings.AutoSize = true;
            this.tableLayoutPanel.SetColumnSpan(this.labelSettings, 3);
            this.labelSettings.Location = new System.Drawing.Point(13, 118);
            this.labelSettings.Name = "labelSettings";
            this.labelSettings.Size = new System.Drawing.Size(192, 13);
            this.labelSettings.TabIndex = 18;
            this.labelSettings.Text = "Use the following to alter other settings:";
            // 
            // label1
            // 
            label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(13, 176);
            label1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(65, 13);
            label1.TabIndex = 8;
            label1.Text = "Use ignition:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Dock = System.Windows.Forms.DockStyle.Fill;
            label2.Location = new System.Drawing.Point(140, 174);
            label2.Margin = new System.Windows.Forms.Padding(3);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(339, 14);
            label2.TabIndex = 9;
            label2.Text = "Tick only if the vTach has been wired to the ignition.";
            // 
            // label3
            // 
            label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(13, 146);
            label3.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(64, 13);
            label3.TabIndex = 10;
            label3.Text = "Deep sleep:";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Dock = System.Windows.Forms.DockStyle.Fill;
            label4.Location = new System.Drawing.Point(140, 144);
            label4.Margin = new System.Windows.Forms.Padding(3);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(339, 14);
            label4.TabIndex = 12;
            label4.Text = "The vTach will switch into deep sleep to save power.";
            // 
            // label5
            // 
            label5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(13, 216);
            label5.Name = "label5";
            this.tableLayoutPanel.SetRowSpan(label5, 2);
            label5.Size = new System.Drawing.Size(94, 13);
            label5.TabIndex = 13;
            label5.Text = "Auto mode switch:";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(140, 194);
            label6.Margin = new System.Windows.Forms.Padding(3);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(329, 26);
            label6.TabIndex = 15;
            label6.Text = "The vTach will switch to OTHER WORK when the ignition is turned ON.";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(140, 226);
            label7.Margin = new System.Windows.Forms.Padding(3);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(324, 26);
            label7.TabIndex = 17;
            label7.Text = "The vTach will switch to BREAK/REST when the ignition is turned OFF.";
            // 
            // ConfigurevTach
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "ConfigurevTach";
            this.Size = new System.Drawing.Size(482, 419);
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private System.Windows.Forms.Label labelManual;
        private System.Windows.Forms.Label labelCodePage;
        private System.Windows.Forms.ComboBox comboCodePage;
        private System.Windows.Forms.Label labelRegistration;
        private System.Windows.Forms.TextBox textBoxRegistration;
        private System.Windows.Forms.Label labelMemberState;
        private System.Windows.Forms.ComboBox comboBoxMemberState;
        private System.Windows.Forms.CheckBox checkBoxUseIgnition;
        private System.Windows.Forms.CheckBox checkBoxDeepSleep;
        private System.Windows.Forms.CheckBox checkBoxIgnitionOn;
        private System.Windows.Forms.CheckBox checkBoxIgnitionOff;
        private System.Windows.Forms.Label labelSettings;
    }
}
