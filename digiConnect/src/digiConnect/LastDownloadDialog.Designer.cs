namespace digiConnect
{
    public partial class LastDownloadDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.TableLayoutPanel tpnlDialog;
        private System.Windows.Forms.ComboBox comboRegistration;
        private System.Windows.Forms.DateTimePicker datePickerLastDownload;
        private System.Windows.Forms.TableLayoutPanel tpnlButtons;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.Button buttonCancel;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LastDownloadDialog));
            this.tpnlDialog = new System.Windows.Forms.TableLayoutPanel();
            this.comboRegistration = new System.Windows.Forms.ComboBox();
            this.datePickerLastDownload = new System.Windows.Forms.DateTimePicker();
            this.tpnlButtons = new System.Windows.Forms.TableLayoutPanel();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            this.tpnlDialog.SuspendLayout();
            this.tpnlButtons.SuspendLayout();
            this.SuspendLayout();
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
            // tpnlDialog
            // 
            resources.ApplyResources(this.tpnlDialog, "tpnlDialog");
            this.tpnlDialog.Controls.Add(label1, 0, 0);
            this.tpnlDialog.Controls.Add(this.comboRegistration, 1, 0);
            this.tpnlDialog.Controls.Add(label2, 0, 1);
            this.tpnlDialog.Controls.Add(this.datePickerLastDownload, 1, 1);
            this.tpnlDialog.Name = "tpnlDialog";
            // 
            // comboRegistration
            // 
            resources.ApplyResources(this.comboRegistration, "comboRegistration");
            this.comboRegistration.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboRegistration.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboRegistration.FormattingEnabled = true;
            this.comboRegistration.Name = "comboRegistration";
            this.comboRegistration.Sorted = true;
            this.comboRegistration.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboRegistration_KeyPress);
            // 
            // datePickerLastDownload
            // 
            resources.ApplyResources(this.datePickerLastDownload, "datePickerLastDownload");
            this.datePickerLastDownload.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.datePickerLastDownload.Name = "datePickerLastDownload";
            // 
            // tpnlButtons
            // 
            resources.ApplyResources(this.tpnlButtons, "tpnlButtons");
            this.tpnlButtons.Controls.Add(this.buttonAdd, 1, 0);
            this.tpnlButtons.Controls.Add(this.buttonCancel, 2, 0);
            this.tpnlButtons.Name = "tpnlButtons";
            // 
            // buttonAdd
            // 
            resources.ApplyResources(this.buttonAdd, "buttonAdd");
            this.buttonAdd.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonAdd.Name = "buttonAdd";
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Name = "buttonCancel";
            // 
            // LastDownloadDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.tpnlDialog);
            this.Controls.Add(this.tpnlButtons);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LastDownloadDialog";
            this.ShowInTaskbar = false;
            this.tpnlDialog.ResumeLayout(false);
            this.tpnlDialog.PerformLayout();
            this.tpnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
