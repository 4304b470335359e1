namespace digiConnect
{
    partial class ConfigureMobileNetworks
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigureMobileNetworks));
            this.radioAutomatic = new System.Windows.Forms.RadioButton();
            this.radioSpecific = new System.Windows.Forms.RadioButton();
            this.gridNetworks = new System.Windows.Forms.DataGridView();
            this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.aPNDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.userDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pWDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.buttonSetDefault = new System.Windows.Forms.Button();
            this.labelNetwork = new System.Windows.Forms.Label();
            tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridNetworks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            resources.ApplyResources(tableLayoutPanel, "tableLayoutPanel");
            tableLayoutPanel.Controls.Add(label1, 0, 1);
            tableLayoutPanel.Controls.Add(this.radioAutomatic, 0, 2);
            tableLayoutPanel.Controls.Add(this.radioSpecific, 0, 3);
            tableLayoutPanel.Controls.Add(this.gridNetworks, 0, 4);
            tableLayoutPanel.Controls.Add(this.buttonSetDefault, 1, 5);
            tableLayoutPanel.Controls.Add(this.labelNetwork, 1, 3);
            tableLayoutPanel.Name = "tableLayoutPanel";
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            tableLayoutPanel.SetColumnSpan(label1, 2);
            label1.Name = "label1";
            // 
            // radioAutomatic
            // 
            resources.ApplyResources(this.radioAutomatic, "radioAutomatic");
            this.radioAutomatic.Checked = true;
            this.radioAutomatic.Name = "radioAutomatic";
            this.radioAutomatic.TabStop = true;
            this.radioAutomatic.UseVisualStyleBackColor = true;
            this.radioAutomatic.CheckedChanged += new System.EventHandler(this.radioNetwork_CheckedChanged);
            // 
            // radioSpecific
            // 
            resources.ApplyResources(this.radioSpecific, "radioSpecific");
            this.radioSpecific.Name = "radioSpecific";
            this.radioSpecific.UseVisualStyleBackColor = true;
            this.radioSpecific.CheckedChanged += new System.EventHandler(this.radioNetwork_CheckedChanged);
            // 
            // gridNetworks
            // 
            this.gridNetworks.AllowUserToAddRows = false;
            this.gridNetworks.AllowUserToDeleteRows = false;
            this.gridNetworks.AllowUserToResizeRows = false;
            this.gridNetworks.AutoGenerateColumns = false;
            this.gridNetworks.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.gridNetworks.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.gridNetworks.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridNetworks.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridNetworks.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nameDataGridViewTextBoxColumn,
            this.aPNDataGridViewTextBoxColumn,
            this.userDataGridViewTextBoxColumn,
            this.pWDDataGridViewTextBoxColumn});
            tableLayoutPanel.SetColumnSpan(this.gridNetworks, 2);
            this.gridNetworks.DataSource = this.bindingSource;
            resources.ApplyResources(this.gridNetworks, "gridNetworks");
            this.gridNetworks.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.gridNetworks.MultiSelect = false;
            this.gridNetworks.Name = "gridNetworks";
            this.gridNetworks.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridNetworks.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.gridNetworks_CellBeginEdit);
            this.gridNetworks.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridNetworks_CellValidated);
            this.gridNetworks.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.gridNetworks_CellValidating);
            this.gridNetworks.CurrentCellChanged += new System.EventHandler(this.gridNetworks_CurrentCellChanged);
            // 
            // nameDataGridViewTextBoxColumn
            // 
            this.nameDataGridViewTextBoxColumn.DataPropertyName = "Name";
            resources.ApplyResources(this.nameDataGridViewTextBoxColumn, "nameDataGridViewTextBoxColumn");
            this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            // 
            // aPNDataGridViewTextBoxColumn
            // 
            this.aPNDataGridViewTextBoxColumn.DataPropertyName = "APN";
            resources.ApplyResources(this.aPNDataGridViewTextBoxColumn, "aPNDataGridViewTextBoxColumn");
            this.aPNDataGridViewTextBoxColumn.Name = "aPNDataGridViewTextBoxColumn";
            // 
            // userDataGridViewTextBoxColumn
            // 
            this.userDataGridViewTextBoxColumn.DataPropertyName = "User";
            resources.ApplyResources(this.userDataGridViewTextBoxColumn, "userDataGridViewTextBoxColumn");
            this.userDataGridViewTextBoxColumn.Name = "userDataGridViewTextBoxColumn";
            // 
            // pWDDataGridViewTextBoxColumn
            // 
            this.pWDDataGridViewTextBoxColumn.DataPropertyName = "PWD";
            resources.ApplyResources(this.pWDDataGridViewTextBoxColumn, "pWDDataGridViewTextBoxColumn");
            this.pWDDataGridViewTextBoxColumn.Name = "pWDDataGridViewTextBoxColumn";
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(Valnenix.digiDevice.MobileNetwork);
            // 
            // buttonSetDefault
            // 
            resources.ApplyResources(this.buttonSetDefault, "buttonSetDefault");
            this.buttonSetDefault.Name = "buttonSetDefault";
            this.buttonSetDefault.UseVisualStyleBackColor = true;
            this.buttonSetDefault.Click += new System.EventHandler(this.buttonSetDefault_Click);
            // 
            // labelNetwork
            // 
            resources.ApplyResources(this.labelNetwork, "labelNetwork");
            this.labelNetwork.Name = "labelNetwork";
            // 
            // ConfigureMobileNetworks
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(tableLayoutPanel);
            this.Name = "ConfigureMobileNetworks";
            tableLayoutPanel.ResumeLayout(false);
            tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridNetworks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.BindingSource bindingSource;
        private System.Windows.Forms.RadioButton radioAutomatic;
        private System.Windows.Forms.RadioButton radioSpecific;
        private System.Windows.Forms.DataGridView gridNetworks;
        private System.Windows.Forms.Button buttonSetDefault;
        private System.Windows.Forms.Label labelNetwork;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn aPNDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn userDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn pWDDataGridViewTextBoxColumn;
    }
}
