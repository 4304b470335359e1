namespace digiConnect
{
    partial class ConfigureWiFiAccessPoints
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigureWiFiAccessPoints));
            this.tableLayoutConfiguration = new System.Windows.Forms.TableLayoutPanel();
            this.toolStripConfiguration = new System.Windows.Forms.ToolStrip();
            this.toolStripConfigurationNew = new System.Windows.Forms.ToolStripButton();
            this.toolStripConfigurationEdit = new System.Windows.Forms.ToolStripButton();
            this.toolStripConfigurationDelete = new System.Windows.Forms.ToolStripButton();
            System.Windows.Forms.ToolStripSeparator toolStripConfigurationSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripConfigurationMoveUp = new System.Windows.Forms.ToolStripButton();
            this.toolStripConfigurationMoveDown = new System.Windows.Forms.ToolStripButton();
            this.listViewConfiguration = new System.Windows.Forms.ListView();
            System.Windows.Forms.ColumnHeader columnHeader1 = new System.Windows.Forms.ColumnHeader();
            System.Windows.Forms.ColumnHeader columnHeader2 = new System.Windows.Forms.ColumnHeader();
            System.Windows.Forms.ColumnHeader columnHeader3 = new System.Windows.Forms.ColumnHeader();
            System.Windows.Forms.ColumnHeader columnHeader4 = new System.Windows.Forms.ColumnHeader();
            System.Windows.Forms.ColumnHeader columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.tableLayoutConfiguration.SuspendLayout();
            this.toolStripConfiguration.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutConfiguration
            // 
            resources.ApplyResources(this.tableLayoutConfiguration, "tableLayoutConfiguration");
            this.tableLayoutConfiguration.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutConfiguration.Controls.Add(this.toolStripConfiguration, 0, 0);
            this.tableLayoutConfiguration.Controls.Add(this.listViewConfiguration, 0, 1);
            this.tableLayoutConfiguration.Name = "tableLayoutConfiguration";
            // 
            // toolStripConfiguration
            // 
            resources.ApplyResources(this.toolStripConfiguration, "toolStripConfiguration");
            this.toolStripConfiguration.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripConfiguration.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripConfigurationNew,
            this.toolStripConfigurationEdit,
            this.toolStripConfigurationDelete,
            toolStripConfigurationSeparator2,
            this.toolStripConfigurationMoveUp,
            this.toolStripConfigurationMoveDown});
            this.toolStripConfiguration.Name = "toolStripConfiguration";
            this.toolStripConfiguration.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            // 
            // toolStripConfigurationNew
            // 
            resources.ApplyResources(this.toolStripConfigurationNew, "toolStripConfigurationNew");
            this.toolStripConfigurationNew.Image = global::digiConnect.Properties.Resources.plus;
            this.toolStripConfigurationNew.Name = "toolStripConfigurationNew";
            this.toolStripConfigurationNew.Click += new System.EventHandler(this.toolStripConfigurationNew_Click);
            // 
            // toolStripConfigurationEdit
            // 
            resources.ApplyResources(this.toolStripConfigurationEdit, "toolStripConfigurationEdit");
            this.toolStripConfigurationEdit.Image = global::digiConnect.Properties.Resources.pencil;
            this.toolStripConfigurationEdit.Name = "toolStripConfigurationEdit";
            this.toolStripConfigurationEdit.Click += new System.EventHandler(this.toolStripConfigurationEdit_Click);
            // 
            // toolStripConfigurationDelete
            // 
            resources.ApplyResources(this.toolStripConfigurationDelete, "toolStripConfigurationDelete");
            this.toolStripConfigurationDelete.Image = global::digiConnect.Properties.Resources.cross;
            this.toolStripConfigurationDelete.Name = "toolStripConfigurationDelete";
            this.toolStripConfigurationDelete.Click += new System.EventHandler(this.toolStripConfigurationDelete_Click);
            // 
            // toolStripConfigurationSeparator2
            // 
            resources.ApplyResources(toolStripConfigurationSeparator2, "toolStripConfigurationSeparator2");
            toolStripConfigurationSeparator2.Name = "toolStripConfigurationSeparator2";
            // 
            // toolStripConfigurationMoveUp
            // 
            resources.ApplyResources(this.toolStripConfigurationMoveUp, "toolStripConfigurationMoveUp");
            this.toolStripConfigurationMoveUp.Image = global::digiConnect.Properties.Resources.arrow_090_medium;
            this.toolStripConfigurationMoveUp.Name = "toolStripConfigurationMoveUp";
            this.toolStripConfigurationMoveUp.Click += new System.EventHandler(this.toolStripConfigurationMoveUp_Click);
            // 
            // toolStripConfigurationMoveDown
            // 
            resources.ApplyResources(this.toolStripConfigurationMoveDown, "toolStripConfigurationMoveDown");
            this.toolStripConfigurationMoveDown.Image = global::digiConnect.Properties.Resources.arrow_270_medium;
            this.toolStripConfigurationMoveDown.Name = "toolStripConfigurationMoveDown";
            this.toolStripConfigurationMoveDown.Click += new System.EventHandler(this.toolStripConfigurationMoveDown_Click);
            // 
            // listViewConfiguration
            // 
            resources.ApplyResources(this.listViewConfiguration, "listViewConfiguration");
            this.listViewConfiguration.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listViewConfiguration.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            columnHeader1,
            columnHeader2,
            columnHeader3,
            columnHeader4,
            columnHeader5});
            this.listViewConfiguration.FullRowSelect = true;
            this.listViewConfiguration.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewConfiguration.HideSelection = false;
            this.listViewConfiguration.MultiSelect = false;
            this.listViewConfiguration.Name = "listViewConfiguration";
            this.listViewConfiguration.UseCompatibleStateImageBehavior = false;
            this.listViewConfiguration.View = System.Windows.Forms.View.Details;
            this.listViewConfiguration.SelectedIndexChanged += new System.EventHandler(this.listViewConfiguration_SelectedIndexChanged);
            this.listViewConfiguration.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listViewConfiguration_MouseDoubleClick);
            // 
            // columnHeader1
            // 
            resources.ApplyResources(columnHeader1, "columnHeader1");
            // 
            // columnHeader2
            // 
            resources.ApplyResources(columnHeader2, "columnHeader2");
            // 
            // columnHeader3
            // 
            resources.ApplyResources(columnHeader3, "columnHeader3");
            // 
            // columnHeader4
            // 
            resources.ApplyResources(columnHeader4, "columnHeader4");
            // 
            // columnHeader5
            // 
            resources.ApplyResources(columnHeader5, "columnHeader5");
            // 
            // ConfigureWiFi
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutConfiguration);
            this.Name = "ConfigureWiFi";
            this.tableLayoutConfiguration.ResumeLayout(false);
            this.tableLayoutConfiguration.PerformLayout();
            this.toolStripConfiguration.ResumeLayout(false);
            this.toolStripConfiguration.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutConfiguration;
        private System.Windows.Forms.ToolStrip toolStripConfiguration;
        private System.Windows.Forms.ToolStripButton toolStripConfigurationNew;
        private System.Windows.Forms.ToolStripButton toolStripConfigurationEdit;
        private System.Windows.Forms.ToolStripButton toolStripConfigurationDelete;
        private System.Windows.Forms.ToolStripButton toolStripConfigurationMoveUp;
        private System.Windows.Forms.ToolStripButton toolStripConfigurationMoveDown;
        private System.Windows.Forms.ListView listViewConfiguration;
    }
}
