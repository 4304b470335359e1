namespace digiConnect
{
    partial class FileProperties
    {
        private System.ComponentModel.IContainer components = null;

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
            System.Windows.Forms.TabControl tabControl;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FileProperties));
            this.listProperties = new System.Windows.Forms.ListView();
            this.columnProperty = new System.Windows.Forms.ColumnHeader();
            this.columnValue = new System.Windows.Forms.ColumnHeader();
            this.labelType = new System.Windows.Forms.Label();
            this.labelSize = new System.Windows.Forms.Label();
            this.labelBlock = new System.Windows.Forms.Label();
            this.checkBoxAnalysed = new System.Windows.Forms.CheckBox();
            this.checkBoxRemoteArchive = new System.Windows.Forms.CheckBox();
            this.checkBoxArchived = new System.Windows.Forms.CheckBox();
            this.buttonApply = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            tabControl = new System.Windows.Forms.TabControl();
            System.Windows.Forms.TabPage tabGeneral = new System.Windows.Forms.TabPage();
            System.Windows.Forms.TableLayoutPanel tableLayoutPanelGeneral = new System.Windows.Forms.TableLayoutPanel();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label3 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label4 = new System.Windows.Forms.Label();
            tabControl.SuspendLayout();
            tabGeneral.SuspendLayout();
            tableLayoutPanelGeneral.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            resources.ApplyResources(tabControl, "tabControl");
            tabControl.Controls.Add(tabGeneral);
            tabControl.Name = "tabControl";
            tabControl.SelectedIndex = 0;
            // 
            // tabGeneral
            // 
            resources.ApplyResources(tabGeneral, "tabGeneral");
            tabGeneral.Controls.Add(tableLayoutPanelGeneral);
            tabGeneral.Name = "tabGeneral";
            tabGeneral.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanelGeneral
            // 
            resources.ApplyResources(tableLayoutPanelGeneral, "tableLayoutPanelGeneral");
            tableLayoutPanelGeneral.Controls.Add(this.listProperties, 0, 4);
            tableLayoutPanelGeneral.Controls.Add(label1, 0, 0);
            tableLayoutPanelGeneral.Controls.Add(label2, 0, 1);
            tableLayoutPanelGeneral.Controls.Add(label3, 0, 2);
            tableLayoutPanelGeneral.Controls.Add(this.labelType, 1, 0);
            tableLayoutPanelGeneral.Controls.Add(this.labelSize, 1, 1);
            tableLayoutPanelGeneral.Controls.Add(this.labelBlock, 1, 2);
            tableLayoutPanelGeneral.Controls.Add(label4, 0, 6);
            tableLayoutPanelGeneral.Controls.Add(this.checkBoxAnalysed, 1, 6);
            tableLayoutPanelGeneral.Controls.Add(this.checkBoxRemoteArchive, 1, 8);
            tableLayoutPanelGeneral.Controls.Add(this.checkBoxArchived, 1, 7);
            tableLayoutPanelGeneral.Name = "tableLayoutPanelGeneral";
            tableLayoutPanelGeneral.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.tableLayoutPanelGeneral_CellPaint);
            // 
            // listProperties
            // 
            resources.ApplyResources(this.listProperties, "listProperties");
            this.listProperties.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnProperty,
            this.columnValue});
            tableLayoutPanelGeneral.SetColumnSpan(this.listProperties, 2);
            this.listProperties.Name = "listProperties";
            this.listProperties.UseCompatibleStateImageBehavior = false;
            this.listProperties.View = System.Windows.Forms.View.Details;
            // 
            // columnProperty
            // 
            resources.ApplyResources(this.columnProperty, "columnProperty");
            // 
            // columnValue
            // 
            resources.ApplyResources(this.columnValue, "columnValue");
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
            // labelType
            // 
            resources.ApplyResources(this.labelType, "labelType");
            this.labelType.Name = "labelType";
            // 
            // labelSize
            // 
            resources.ApplyResources(this.labelSize, "labelSize");
            this.labelSize.Name = "labelSize";
            // 
            // labelBlock
            // 
            resources.ApplyResources(this.labelBlock, "labelBlock");
            this.labelBlock.Name = "labelBlock";
            // 
            // label4
            // 
            resources.ApplyResources(label4, "label4");
            label4.Name = "label4";
            // 
            // checkBoxAnalysed
            // 
            resources.ApplyResources(this.checkBoxAnalysed, "checkBoxAnalysed");
            this.checkBoxAnalysed.Name = "checkBoxAnalysed";
            this.checkBoxAnalysed.UseVisualStyleBackColor = true;
            // 
            // checkBoxRemoteArchive
            // 
            resources.ApplyResources(this.checkBoxRemoteArchive, "checkBoxRemoteArchive");
            this.checkBoxRemoteArchive.Name = "checkBoxRemoteArchive";
            this.checkBoxRemoteArchive.UseVisualStyleBackColor = true;
            // 
            // checkBoxArchived
            // 
            resources.ApplyResources(this.checkBoxArchived, "checkBoxArchived");
            this.checkBoxArchived.Name = "checkBoxArchived";
            this.checkBoxArchived.UseVisualStyleBackColor = true;
            // 
            // buttonApply
            // 
            resources.ApplyResources(this.buttonApply, "buttonApply");
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.UseVisualStyleBackColor = true;
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // FileProperties
            // 
            this.AcceptButton = this.buttonOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.buttonApply);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(tabControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FileProperties";
            this.ShowInTaskbar = false;
            tabControl.ResumeLayout(false);
            tabGeneral.ResumeLayout(false);
            tableLayoutPanelGeneral.ResumeLayout(false);
            tableLayoutPanelGeneral.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button buttonApply;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.CheckBox checkBoxAnalysed;
        private System.Windows.Forms.CheckBox checkBoxRemoteArchive;
        private System.Windows.Forms.CheckBox checkBoxArchived;
        private System.Windows.Forms.Label labelType;
        private System.Windows.Forms.Label labelSize;
        private System.Windows.Forms.Label labelBlock;
        private System.Windows.Forms.ListView listProperties;
        private System.Windows.Forms.ColumnHeader columnProperty;
        private System.Windows.Forms.ColumnHeader columnValue;
    }
}
