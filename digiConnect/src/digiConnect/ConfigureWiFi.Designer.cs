namespace digiConnect
{
  partial class ConfigureWiFi
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose( bool disposing )
    {
      if( disposing && ( components != null ) )
      {
        components.Dispose();
      }
      base.Dispose( disposing );
    }

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( ConfigureWiFi ) );
      System.Windows.Forms.Label label1;
      this.labelPassphrase = new System.Windows.Forms.Label();
      this.labelSSIDScan = new System.Windows.Forms.Label();
      this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
      this.textBoxPassphrase = new System.Windows.Forms.TextBox();
      this.comboBoxSSID = new System.Windows.Forms.ComboBox();
      this.labelSSID = new System.Windows.Forms.Label();
      this.textBoxSSID = new System.Windows.Forms.TextBox();
      this.radioButtonAutomatic = new System.Windows.Forms.RadioButton();
      this.radioButtonManual = new System.Windows.Forms.RadioButton();
      this.radioButtonCustomSuffix = new System.Windows.Forms.RadioButton();
      this.labelSuffix = new System.Windows.Forms.Label();
      this.labelSSIDSuffix = new System.Windows.Forms.Label();
      this.textBoxSSIDSuffix = new System.Windows.Forms.TextBox();
      label1 = new System.Windows.Forms.Label();
      this.tableLayoutPanel.SuspendLayout();
      this.SuspendLayout();
      //
      // label1
      //
      resources.ApplyResources( label1, "label1" );
      this.tableLayoutPanel.SetColumnSpan( label1, 4 );
      label1.Name = "label1";
      //
      // labelPassphrase
      //
      resources.ApplyResources( this.labelPassphrase, "labelPassphrase" );
      this.labelPassphrase.Name = "labelPassphrase";
      //
      // labelSSIDScan
      //
      resources.ApplyResources( this.labelSSIDScan, "labelSSIDScan" );
      this.labelSSIDScan.Name = "labelSSIDScan";
      //
      // tableLayoutPanel
      //
      resources.ApplyResources( this.tableLayoutPanel, "tableLayoutPanel" );
      this.tableLayoutPanel.Controls.Add( label1, 0, 1 );
      this.tableLayoutPanel.Controls.Add( this.labelPassphrase, 2, 8 );
      this.tableLayoutPanel.Controls.Add( this.textBoxPassphrase, 3, 8 );
      this.tableLayoutPanel.Controls.Add( this.comboBoxSSID, 3, 6 );
      this.tableLayoutPanel.Controls.Add( this.labelSSIDScan, 2, 6 );
      this.tableLayoutPanel.Controls.Add( this.labelSSID, 2, 7 );
      this.tableLayoutPanel.Controls.Add( this.textBoxSSID, 3, 7 );
      this.tableLayoutPanel.Controls.Add( this.radioButtonAutomatic, 1, 2 );
      this.tableLayoutPanel.Controls.Add( this.radioButtonManual, 1, 5 );
      this.tableLayoutPanel.Controls.Add( this.radioButtonCustomSuffix, 1, 3 );
      this.tableLayoutPanel.Controls.Add( this.labelSuffix, 2, 4 );
      this.tableLayoutPanel.Controls.Add( this.labelSSIDSuffix, 3, 4 );
      this.tableLayoutPanel.Controls.Add( this.textBoxSSIDSuffix, 4, 4 );
      this.tableLayoutPanel.Name = "tableLayoutPanel";
      this.tableLayoutPanel.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler( this.tableLayoutPanel_CellPaint );
      //
      // textBoxPassphrase
      //
      this.tableLayoutPanel.SetColumnSpan( this.textBoxPassphrase, 2 );
      resources.ApplyResources( this.textBoxPassphrase, "textBoxPassphrase" );
      this.textBoxPassphrase.Name = "textBoxPassphrase";
      //
      // comboBoxSSID
      //
      this.tableLayoutPanel.SetColumnSpan( this.comboBoxSSID, 2 );
      resources.ApplyResources( this.comboBoxSSID, "comboBoxSSID" );
      this.comboBoxSSID.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
      this.comboBoxSSID.Name = "comboBoxSSID";
      this.comboBoxSSID.DrawItem += new System.Windows.Forms.DrawItemEventHandler( this.comboBoxSSID_DrawItem );
      this.comboBoxSSID.SelectionChangeCommitted += new System.EventHandler( this.comboBoxSSID_SelectionChangeCommitted );
      this.comboBoxSSID.TextChanged += new System.EventHandler( this.comboBoxSSID_TextChanged );
      this.comboBoxSSID.Enter += new System.EventHandler( this.comboBoxSSID_Enter );
      this.comboBoxSSID.KeyDown += new System.Windows.Forms.KeyEventHandler( this.comboBoxSSID_KeyDown );
      this.comboBoxSSID.KeyPress += new System.Windows.Forms.KeyPressEventHandler( this.comboBoxSSID_KeyPress );
      this.comboBoxSSID.Leave += new System.EventHandler( this.comboBoxSSID_Leave );
      this.comboBoxSSID.Validating += new System.ComponentModel.CancelEventHandler( this.comboBoxSSID_Validating );
      //
      // labelSSID
      //
      resources.ApplyResources( this.labelSSID, "labelSSID" );
      this.labelSSID.Name = "labelSSID";
      //
      // textBoxSSID
      //
      this.tableLayoutPanel.SetColumnSpan( this.textBoxSSID, 2 );
      resources.ApplyResources( this.textBoxSSID, "textBoxSSID" );
      this.textBoxSSID.Name = "textBoxSSID";
      //
      // radioButtonAutomatic
      //
      resources.ApplyResources( this.radioButtonAutomatic, "radioButtonAutomatic" );
      this.tableLayoutPanel.SetColumnSpan( this.radioButtonAutomatic, 3 );
      this.radioButtonAutomatic.Name = "radioButtonAutomatic";
      this.radioButtonAutomatic.UseVisualStyleBackColor = true;
      this.radioButtonAutomatic.CheckedChanged += new System.EventHandler( this.radioButton_CheckedChanged );
      //
      // radioButtonManual
      //
      resources.ApplyResources( this.radioButtonManual, "radioButtonManual" );
      this.radioButtonManual.Checked = true;
      this.tableLayoutPanel.SetColumnSpan( this.radioButtonManual, 3 );
      this.radioButtonManual.Name = "radioButtonManual";
      this.radioButtonManual.TabStop = true;
      this.radioButtonManual.UseVisualStyleBackColor = true;
      this.radioButtonManual.CheckedChanged += new System.EventHandler( this.radioButton_CheckedChanged );
      //
      // radioButtonCustomSuffix
      //
      resources.ApplyResources( this.radioButtonCustomSuffix, "radioButtonCustomSuffix" );
      this.tableLayoutPanel.SetColumnSpan( this.radioButtonCustomSuffix, 3 );
      this.radioButtonCustomSuffix.Name = "radioButtonCustomSuffix";
      this.radioButtonCustomSuffix.TabStop = true;
      this.radioButtonCustomSuffix.UseVisualStyleBackColor = true;
      this.radioButtonCustomSuffix.CheckedChanged += new System.EventHandler( this.radioButton_CheckedChanged );
      //
      // labelSuffix
      //
      resources.ApplyResources( this.labelSuffix, "labelSuffix" );
      this.labelSuffix.Name = "labelSuffix";
      //
      // labelSSIDSuffix
      //
      resources.ApplyResources( this.labelSSIDSuffix, "labelSSIDSuffix" );
      this.labelSSIDSuffix.Name = "labelSSIDSuffix";
      //
      // textBoxSSIDSuffix
      //
      resources.ApplyResources( this.textBoxSSIDSuffix, "textBoxSSIDSuffix" );
      this.textBoxSSIDSuffix.Name = "textBoxSSIDSuffix";
      //
      // ConfigureWiFi
      //
      resources.ApplyResources( this, "$this" );
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add( this.tableLayoutPanel );
      this.Name = "ConfigureWiFi";
      this.tableLayoutPanel.ResumeLayout( false );
      this.tableLayoutPanel.PerformLayout();
      this.ResumeLayout( false );
    }

    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
    private System.Windows.Forms.ComboBox comboBoxSSID;
    private System.Windows.Forms.TextBox textBoxPassphrase;
    private System.Windows.Forms.TextBox textBoxSSID;
    private System.Windows.Forms.Label labelSSIDScan;
    private System.Windows.Forms.Label labelSSID;
    private System.Windows.Forms.RadioButton radioButtonAutomatic;
    private System.Windows.Forms.RadioButton radioButtonManual;
    private System.Windows.Forms.Label labelPassphrase;
    private System.Windows.Forms.RadioButton radioButtonCustomSuffix;
    private System.Windows.Forms.Label labelSuffix;
    private System.Windows.Forms.Label labelSSIDSuffix;
    private System.Windows.Forms.TextBox textBoxSSIDSuffix;
  }
}
