namespace digiConnect
{
    partial class FileStorage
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FileStorage));
            this.labelFileStorage = new System.Windows.Forms.Label();
            this.radioAutoDeleteOldest = new System.Windows.Forms.RadioButton();
            this.radioAutoDeleteArchived = new System.Windows.Forms.RadioButton();
            this.radioAutoDeleteOff = new System.Windows.Forms.RadioButton();
            this.labelStoneridge = new System.Windows.Forms.Label();
            this.checkBoxPrepare = new System.Windows.Forms.CheckBox();
            System.Windows.Forms.TableLayoutPanel tableLayoutPanelFileStorage = new System.Windows.Forms.TableLayoutPanel();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label4 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label3 = new System.Windows.Forms.Label();
            tableLayoutPanelFileStorage.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelFileStorage
            // 
            resources.ApplyResources(tableLayoutPanelFileStorage, "tableLayoutPanelFileStorage");
            tableLayoutPanelFileStorage.Controls.Add(this.labelFileStorage, 0, 1);
            tableLayoutPanelFileStorage.Controls.Add(label1, 1, 3);
            tableLayoutPanelFileStorage.Controls.Add(this.radioAutoDeleteOldest, 1, 4);
            tableLayoutPanelFileStorage.Controls.Add(this.radioAutoDeleteArchived, 1, 6);
            tableLayoutPanelFileStorage.Controls.Add(this.radioAutoDeleteOff, 1, 8);
            tableLayoutPanelFileStorage.Controls.Add(label4, 2, 9);
            tableLayoutPanelFileStorage.Controls.Add(label2, 2, 5);
            tableLayoutPanelFileStorage.Controls.Add(label3, 2, 7);
            tableLayoutPanelFileStorage.Controls.Add(this.labelStoneridge, 0, 11);
            tableLayoutPanelFileStorage.Controls.Add(this.checkBoxPrepare, 1, 13);
            tableLayoutPanelFileStorage.Name = "tableLayoutPanelFileStorage";
            tableLayoutPanelFileStorage.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.tableLayoutPanelFileStorage_CellPaint);
            // 
            // labelFileStorage
            // 
            resources.ApplyResources(this.labelFileStorage, "labelFileStorage");
            tableLayoutPanelFileStorage.SetColumnSpan(this.labelFileStorage, 3);
            this.labelFileStorage.Name = "labelFileStorage";
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            tableLayoutPanelFileStorage.SetColumnSpan(label1, 2);
            label1.Name = "label1";
            // 
            // radioAutoDeleteOldest
            // 
            resources.ApplyResources(this.radioAutoDeleteOldest, "radioAutoDeleteOldest");
            tableLayoutPanelFileStorage.SetColumnSpan(this.radioAutoDeleteOldest, 2);
            this.radioAutoDeleteOldest.Name = "radioAutoDeleteOldest";
            this.radioAutoDeleteOldest.TabStop = true;
            this.radioAutoDeleteOldest.UseVisualStyleBackColor = true;
            // 
            // radioAutoDeleteArchived
            // 
            resources.ApplyResources(this.radioAutoDeleteArchived, "radioAutoDeleteArchived");
            tableLayoutPanelFileStorage.SetColumnSpan(this.radioAutoDeleteArchived, 2);
            this.radioAutoDeleteArchived.Name = "radioAutoDeleteArchived";
            this.radioAutoDeleteArchived.TabStop = true;
            this.radioAutoDeleteArchived.UseVisualStyleBackColor = true;
            // 
            // radioAutoDeleteOff
            // 
            resources.ApplyResources(this.radioAutoDeleteOff, "radioAutoDeleteOff");
            tableLayoutPanelFileStorage.SetColumnSpan(this.radioAutoDeleteOff, 2);
            this.radioAutoDeleteOff.Name = "radioAutoDeleteOff";
            this.radioAutoDeleteOff.TabStop = true;
            this.radioAutoDeleteOff.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            resources.ApplyResources(label4, "label4");
            label4.Name = "label4";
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
            // labelStoneridge
            // 
            resources.ApplyResources(this.labelStoneridge, "labelStoneridge");
            tableLayoutPanelFileStorage.SetColumnSpan(this.labelStoneridge, 3);
            this.labelStoneridge.Name = "labelStoneridge";
            // 
            // checkBoxPrepare
            // 
            resources.ApplyResources(this.checkBoxPrepare, "checkBoxPrepare");
            tableLayoutPanelFileStorage.SetColumnSpan(this.checkBoxPrepare, 2);
            this.checkBoxPrepare.Name = "checkBoxPrepare";
            this.checkBoxPrepare.UseVisualStyleBackColor = true;
            // 
            // FileStorage
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(tableLayoutPanelFileStorage);
            this.Name = "FileStorage";
            tableLayoutPanelFileStorage.ResumeLayout(false);
            tableLayoutPanelFileStorage.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.RadioButton radioAutoDeleteOldest;
        private System.Windows.Forms.RadioButton radioAutoDeleteArchived;
        private System.Windows.Forms.RadioButton radioAutoDeleteOff;
        private System.Windows.Forms.Label labelFileStorage;
        private System.Windows.Forms.Label labelStoneridge;
        private System.Windows.Forms.CheckBox checkBoxPrepare;
    }
}
