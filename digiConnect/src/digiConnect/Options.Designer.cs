namespace digiConnect
{
	partial class Options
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

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.TabPage tabArchive;
			System.Windows.Forms.TableLayoutPanel tableLayoutPanelArchive;
			System.Windows.Forms.Label label1;
			System.Windows.Forms.Label label3;
			System.Windows.Forms.Label label4;
			System.Windows.Forms.Label label2;
			System.Windows.Forms.TabPage tabCardReader;
			System.Windows.Forms.TableLayoutPanel tableLayoutPanelCardReaders;
			System.Windows.Forms.Label Label6;
			System.Windows.Forms.ColumnHeader columnHeader1;
			System.Windows.Forms.TabPage tabNetworkDevices;
			System.Windows.Forms.TableLayoutPanel tableLayoutPanelNetworkDevices;
			System.Windows.Forms.ColumnHeader columnHeader2;
			System.Windows.Forms.ColumnHeader columnHeader3;
			System.Windows.Forms.Label label5;
			System.Windows.Forms.Label label7;
			System.Windows.Forms.ColumnHeader columnHeader4;
			System.Windows.Forms.ColumnHeader columnHeader5;
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Options));
			this.radioButtonAutomatic = new System.Windows.Forms.RadioButton();
			this.radioButtonManual = new System.Windows.Forms.RadioButton();
			this.checkBoxFolderHierarchy = new System.Windows.Forms.CheckBox();
			this.textBoxArchiveFolder = new System.Windows.Forms.TextBox();
			this.radioButtonNotify = new System.Windows.Forms.RadioButton();
			this.buttonBrowse = new System.Windows.Forms.Button();
			this.comboBoxNamingConvention = new System.Windows.Forms.ComboBox();
			this.labelCardReader1 = new System.Windows.Forms.Label();
			this.buttonFlashLED = new System.Windows.Forms.Button();
			this.listCardReaders = new System.Windows.Forms.ListView();
			this.labelCardReader2 = new System.Windows.Forms.Label();
			this.labelNetworkDevices1 = new System.Windows.Forms.Label();
			this.labelNetworkDevices2 = new System.Windows.Forms.Label();
			this.listViewNetworkDevices = new System.Windows.Forms.ListView();
			this.buttonRemove = new System.Windows.Forms.Button();
			this.textBoxIPAddress = new IPAddressControlLib.IPAddressControl();
			this.textBoxComment = new System.Windows.Forms.TextBox();
			this.buttonAdd = new System.Windows.Forms.Button();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonApply = new System.Windows.Forms.Button();
			this.TabControl = new System.Windows.Forms.TabControl();
			this.tabBluetoothLE = new System.Windows.Forms.TabPage();
			this.tableLayoutPanelBluetooth = new System.Windows.Forms.TableLayoutPanel();
			this.labelBluetooth = new System.Windows.Forms.Label();
			this.labelBluetooth2 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.listViewBluetooth = new System.Windows.Forms.ListView();
			this.label9 = new System.Windows.Forms.Label();
			this.textBoxBluetoothSN = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.textBoxBluetoothPIN = new System.Windows.Forms.TextBox();
			this.buttonBluetoothSave = new System.Windows.Forms.Button();
			this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
			this.labelPINError = new System.Windows.Forms.Label();
			tabArchive = new System.Windows.Forms.TabPage();
			tableLayoutPanelArchive = new System.Windows.Forms.TableLayoutPanel();
			label1 = new System.Windows.Forms.Label();
			label3 = new System.Windows.Forms.Label();
			label4 = new System.Windows.Forms.Label();
			label2 = new System.Windows.Forms.Label();
			tabCardReader = new System.Windows.Forms.TabPage();
			tableLayoutPanelCardReaders = new System.Windows.Forms.TableLayoutPanel();
			Label6 = new System.Windows.Forms.Label();
			columnHeader1 = new System.Windows.Forms.ColumnHeader();
			tabNetworkDevices = new System.Windows.Forms.TabPage();
			tableLayoutPanelNetworkDevices = new System.Windows.Forms.TableLayoutPanel();
			columnHeader2 = new System.Windows.Forms.ColumnHeader();
			columnHeader3 = new System.Windows.Forms.ColumnHeader();
			label5 = new System.Windows.Forms.Label();
			label7 = new System.Windows.Forms.Label();
			columnHeader4 = new System.Windows.Forms.ColumnHeader();
			columnHeader5 = new System.Windows.Forms.ColumnHeader();
			tabArchive.SuspendLayout();
			tableLayoutPanelArchive.SuspendLayout();
			tabCardReader.SuspendLayout();
			tableLayoutPanelCardReaders.SuspendLayout();
			tabNetworkDevices.SuspendLayout();
			tableLayoutPanelNetworkDevices.SuspendLayout();
			this.TabControl.SuspendLayout();
			this.tabBluetoothLE.SuspendLayout();
			this.tableLayoutPanelBluetooth.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabArchive
			// 
			tabArchive.Controls.Add(tableLayoutPanelArchive);
			resources.ApplyResources(tabArchive, "tabArchive");
			tabArchive.Name = "tabArchive";
			tabArchive.UseVisualStyleBackColor = true;
			// 
			// tableLayoutPanelArchive
			// 
			resources.ApplyResources(tableLayoutPanelArchive, "tableLayoutPanelArchive");
			tableLayoutPanelArchive.Controls.Add(label1, 0, 0);
			tableLayoutPanelArchive.Controls.Add(label3, 0, 5);
			tableLayoutPanelArchive.Controls.Add(this.radioButtonAutomatic, 0, 6);
			tableLayoutPanelArchive.Controls.Add(this.radioButtonManual, 0, 13);
			tableLayoutPanelArchive.Controls.Add(this.checkBoxFolderHierarchy, 0, 11);
			tableLayoutPanelArchive.Controls.Add(this.textBoxArchiveFolder, 0, 10);
			tableLayoutPanelArchive.Controls.Add(label4, 0, 9);
			tableLayoutPanelArchive.Controls.Add(this.radioButtonNotify, 0, 7);
			tableLayoutPanelArchive.Controls.Add(this.buttonBrowse, 1, 10);
			tableLayoutPanelArchive.Controls.Add(this.comboBoxNamingConvention, 0, 3);
			tableLayoutPanelArchive.Controls.Add(label2, 0, 2);
			tableLayoutPanelArchive.Name = "tableLayoutPanelArchive";
			tableLayoutPanelArchive.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.tableLayoutPanelArchive_CellPaint);
			// 
			// label1
			// 
			resources.ApplyResources(label1, "label1");
			tableLayoutPanelArchive.SetColumnSpan(label1, 2);
			label1.Name = "label1";
			label1.UseMnemonic = false;
			// 
			// label3
			// 
			tableLayoutPanelArchive.SetColumnSpan(label3, 2);
			resources.ApplyResources(label3, "label3");
			label3.Name = "label3";
			label3.UseMnemonic = false;
			// 
			// radioButtonAutomatic
			// 
			resources.ApplyResources(this.radioButtonAutomatic, "radioButtonAutomatic");
			this.radioButtonAutomatic.Checked = true;
			this.radioButtonAutomatic.Name = "radioButtonAutomatic";
			this.radioButtonAutomatic.TabStop = true;
			this.radioButtonAutomatic.UseVisualStyleBackColor = true;
			// 
			// radioButtonManual
			// 
			resources.ApplyResources(this.radioButtonManual, "radioButtonManual");
			tableLayoutPanelArchive.SetColumnSpan(this.radioButtonManual, 2);
			this.radioButtonManual.Name = "radioButtonManual";
			this.radioButtonManual.UseVisualStyleBackColor = true;
			// 
			// checkBoxFolderHierarchy
			// 
			resources.ApplyResources(this.checkBoxFolderHierarchy, "checkBoxFolderHierarchy");
			this.checkBoxFolderHierarchy.Checked = true;
			this.checkBoxFolderHierarchy.CheckState = System.Windows.Forms.CheckState.Checked;
			tableLayoutPanelArchive.SetColumnSpan(this.checkBoxFolderHierarchy, 2);
			this.checkBoxFolderHierarchy.Name = "checkBoxFolderHierarchy";
			this.checkBoxFolderHierarchy.UseVisualStyleBackColor = true;
			// 
			// textBoxArchiveFolder
			// 
			resources.ApplyResources(this.textBoxArchiveFolder, "textBoxArchiveFolder");
			this.textBoxArchiveFolder.Name = "textBoxArchiveFolder";
			// 
			// label4
			// 
			resources.ApplyResources(label4, "label4");
			label4.Name = "label4";
			// 
			// radioButtonNotify
			// 
			resources.ApplyResources(this.radioButtonNotify, "radioButtonNotify");
			tableLayoutPanelArchive.SetColumnSpan(this.radioButtonNotify, 2);
			this.radioButtonNotify.Name = "radioButtonNotify";
			this.radioButtonNotify.UseVisualStyleBackColor = true;
			// 
			// buttonBrowse
			// 
			resources.ApplyResources(this.buttonBrowse, "buttonBrowse");
			this.buttonBrowse.Name = "buttonBrowse";
			this.buttonBrowse.UseVisualStyleBackColor = true;
			this.buttonBrowse.Click += new System.EventHandler(this.buttonBrowse_Click);
			// 
			// comboBoxNamingConvention
			// 
			this.comboBoxNamingConvention.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxNamingConvention.FormattingEnabled = true;
			resources.ApplyResources(this.comboBoxNamingConvention, "comboBoxNamingConvention");
			this.comboBoxNamingConvention.Name = "comboBoxNamingConvention";
			// 
			// label2
			// 
			resources.ApplyResources(label2, "label2");
			label2.Name = "label2";
			// 
			// tabCardReader
			// 
			tabCardReader.Controls.Add(tableLayoutPanelCardReaders);
			resources.ApplyResources(tabCardReader, "tabCardReader");
			tabCardReader.Name = "tabCardReader";
			tabCardReader.UseVisualStyleBackColor = true;
			// 
			// tableLayoutPanelCardReaders
			// 
			resources.ApplyResources(tableLayoutPanelCardReaders, "tableLayoutPanelCardReaders");
			tableLayoutPanelCardReaders.Controls.Add(this.labelCardReader1, 0, 0);
			tableLayoutPanelCardReaders.Controls.Add(Label6, 0, 1);
			tableLayoutPanelCardReaders.Controls.Add(this.buttonFlashLED, 1, 5);
			tableLayoutPanelCardReaders.Controls.Add(this.listCardReaders, 1, 4);
			tableLayoutPanelCardReaders.Controls.Add(this.labelCardReader2, 0, 3);
			tableLayoutPanelCardReaders.Name = "tableLayoutPanelCardReaders";
			// 
			// labelCardReader1
			// 
			resources.ApplyResources(this.labelCardReader1, "labelCardReader1");
			tableLayoutPanelCardReaders.SetColumnSpan(this.labelCardReader1, 3);
			this.labelCardReader1.Name = "labelCardReader1";
			// 
			// Label6
			// 
			resources.ApplyResources(Label6, "Label6");
			tableLayoutPanelCardReaders.SetColumnSpan(Label6, 3);
			Label6.Name = "Label6";
			// 
			// buttonFlashLED
			// 
			resources.ApplyResources(this.buttonFlashLED, "buttonFlashLED");
			this.buttonFlashLED.Name = "buttonFlashLED";
			this.buttonFlashLED.UseVisualStyleBackColor = true;
			this.buttonFlashLED.Click += new System.EventHandler(this.buttonFlashLED_Click);
			// 
			// listCardReaders
			// 
			this.listCardReaders.CheckBoxes = true;
			this.listCardReaders.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			columnHeader1});
			resources.ApplyResources(this.listCardReaders, "listCardReaders");
			this.listCardReaders.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.listCardReaders.HideSelection = false;
			this.listCardReaders.MultiSelect = false;
			this.listCardReaders.Name = "listCardReaders";
			this.listCardReaders.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this.listCardReaders.UseCompatibleStateImageBehavior = false;
			this.listCardReaders.View = System.Windows.Forms.View.Details;
			this.listCardReaders.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.listCardReaders_ItemChecked);
			// 
			// columnHeader1
			// 
			resources.ApplyResources(columnHeader1, "columnHeader1");
			// 
			// labelCardReader2
			// 
			resources.ApplyResources(this.labelCardReader2, "labelCardReader2");
			tableLayoutPanelCardReaders.SetColumnSpan(this.labelCardReader2, 3);
			this.labelCardReader2.Name = "labelCardReader2";
			// 
			// tabNetworkDevices
			// 
			tabNetworkDevices.Controls.Add(tableLayoutPanelNetworkDevices);
			resources.ApplyResources(tabNetworkDevices, "tabNetworkDevices");
			tabNetworkDevices.Name = "tabNetworkDevices";
			tabNetworkDevices.UseVisualStyleBackColor = true;
			// 
			// tableLayoutPanelNetworkDevices
			// 
			resources.ApplyResources(tableLayoutPanelNetworkDevices, "tableLayoutPanelNetworkDevices");
			tableLayoutPanelNetworkDevices.Controls.Add(this.labelNetworkDevices1, 0, 0);
			tableLayoutPanelNetworkDevices.Controls.Add(this.labelNetworkDevices2, 0, 2);
			tableLayoutPanelNetworkDevices.Controls.Add(this.listViewNetworkDevices, 0, 3);
			tableLayoutPanelNetworkDevices.Controls.Add(this.buttonRemove, 2, 4);
			tableLayoutPanelNetworkDevices.Controls.Add(label5, 0, 5);
			tableLayoutPanelNetworkDevices.Controls.Add(this.textBoxIPAddress, 1, 5);
			tableLayoutPanelNetworkDevices.Controls.Add(label7, 0, 6);
			tableLayoutPanelNetworkDevices.Controls.Add(this.textBoxComment, 1, 6);
			tableLayoutPanelNetworkDevices.Controls.Add(this.buttonAdd, 2, 7);
			tableLayoutPanelNetworkDevices.Name = "tableLayoutPanelNetworkDevices";
			// 
			// labelNetworkDevices1
			// 
			resources.ApplyResources(this.labelNetworkDevices1, "labelNetworkDevices1");
			tableLayoutPanelNetworkDevices.SetColumnSpan(this.labelNetworkDevices1, 3);
			this.labelNetworkDevices1.Name = "labelNetworkDevices1";
			// 
			// labelNetworkDevices2
			// 
			resources.ApplyResources(this.labelNetworkDevices2, "labelNetworkDevices2");
			tableLayoutPanelNetworkDevices.SetColumnSpan(this.labelNetworkDevices2, 3);
			this.labelNetworkDevices2.Name = "labelNetworkDevices2";
			// 
			// listViewNetworkDevices
			// 
			this.listViewNetworkDevices.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			columnHeader2,
			columnHeader3});
			tableLayoutPanelNetworkDevices.SetColumnSpan(this.listViewNetworkDevices, 3);
			resources.ApplyResources(this.listViewNetworkDevices, "listViewNetworkDevices");
			this.listViewNetworkDevices.HideSelection = false;
			this.listViewNetworkDevices.MultiSelect = false;
			this.listViewNetworkDevices.Name = "listViewNetworkDevices";
			this.listViewNetworkDevices.UseCompatibleStateImageBehavior = false;
			this.listViewNetworkDevices.View = System.Windows.Forms.View.Details;
			this.listViewNetworkDevices.SelectedIndexChanged += new System.EventHandler(this.listViewNetworkDevices_SelectedIndexChanged);
			this.listViewNetworkDevices.DoubleClick += new System.EventHandler(this.listViewNetworkDevices_DoubleClick);
			// 
			// columnHeader2
			// 
			resources.ApplyResources(columnHeader2, "columnHeader2");
			// 
			// columnHeader3
			// 
			resources.ApplyResources(columnHeader3, "columnHeader3");
			// 
			// buttonRemove
			// 
			resources.ApplyResources(this.buttonRemove, "buttonRemove");
			this.buttonRemove.Name = "buttonRemove";
			this.buttonRemove.UseVisualStyleBackColor = true;
			this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
			// 
			// label5
			// 
			resources.ApplyResources(label5, "label5");
			label5.Name = "label5";
			// 
			// textBoxIPAddress
			// 
			this.textBoxIPAddress.AllowInternalTab = false;
			this.textBoxIPAddress.AutoHeight = true;
			this.textBoxIPAddress.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxIPAddress.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.textBoxIPAddress.Cursor = System.Windows.Forms.Cursors.IBeam;
			resources.ApplyResources(this.textBoxIPAddress, "textBoxIPAddress");
			this.textBoxIPAddress.Name = "textBoxIPAddress";
			this.textBoxIPAddress.ReadOnly = false;
			// 
			// label7
			// 
			resources.ApplyResources(label7, "label7");
			label7.Name = "label7";
			// 
			// textBoxComment
			// 
			tableLayoutPanelNetworkDevices.SetColumnSpan(this.textBoxComment, 2);
			resources.ApplyResources(this.textBoxComment, "textBoxComment");
			this.textBoxComment.Name = "textBoxComment";
			// 
			// buttonAdd
			// 
			resources.ApplyResources(this.buttonAdd, "buttonAdd");
			this.buttonAdd.Name = "buttonAdd";
			this.buttonAdd.UseVisualStyleBackColor = true;
			this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
			// 
			// columnHeader4
			// 
			resources.ApplyResources(columnHeader4, "columnHeader4");
			// 
			// columnHeader5
			// 
			resources.ApplyResources(columnHeader5, "columnHeader5");
			// 
			// buttonOK
			// 
			resources.ApplyResources(this.buttonOK, "buttonOK");
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonCancel
			// 
			resources.ApplyResources(this.buttonCancel, "buttonCancel");
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// buttonApply
			// 
			resources.ApplyResources(this.buttonApply, "buttonApply");
			this.buttonApply.Name = "buttonApply";
			this.buttonApply.UseVisualStyleBackColor = true;
			this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
			// 
			// TabControl
			// 
			resources.ApplyResources(this.TabControl, "TabControl");
			this.TabControl.Controls.Add(tabArchive);
			this.TabControl.Controls.Add(tabCardReader);
			this.TabControl.Controls.Add(this.tabBluetoothLE);
			this.TabControl.Controls.Add(tabNetworkDevices);
			this.TabControl.Name = "TabControl";
			this.TabControl.SelectedIndex = 0;
			// 
			// tabBluetoothLE
			// 
			this.tabBluetoothLE.Controls.Add(this.tableLayoutPanelBluetooth);
			resources.ApplyResources(this.tabBluetoothLE, "tabBluetoothLE");
			this.tabBluetoothLE.Name = "tabBluetoothLE";
			this.tabBluetoothLE.UseVisualStyleBackColor = true;
			// 
			// tableLayoutPanelBluetooth
			// 
			resources.ApplyResources(this.tableLayoutPanelBluetooth, "tableLayoutPanelBluetooth");
			this.tableLayoutPanelBluetooth.Controls.Add(this.labelBluetooth, 0, 0);
			this.tableLayoutPanelBluetooth.Controls.Add(this.labelBluetooth2, 0, 1);
			this.tableLayoutPanelBluetooth.Controls.Add(this.label8, 0, 3);
			this.tableLayoutPanelBluetooth.Controls.Add(this.listViewBluetooth, 0, 4);
			this.tableLayoutPanelBluetooth.Controls.Add(this.label9, 0, 5);
			this.tableLayoutPanelBluetooth.Controls.Add(this.textBoxBluetoothSN, 1, 5);
			this.tableLayoutPanelBluetooth.Controls.Add(this.label10, 0, 6);
			this.tableLayoutPanelBluetooth.Controls.Add(this.textBoxBluetoothPIN, 1, 6);
			this.tableLayoutPanelBluetooth.Controls.Add(this.buttonBluetoothSave, 1, 7);
			this.tableLayoutPanelBluetooth.Controls.Add(this.labelPINError, 2, 6);
			this.tableLayoutPanelBluetooth.Name = "tableLayoutPanelBluetooth";
			// 
			// labelBluetooth
			// 
			resources.ApplyResources(this.labelBluetooth, "labelBluetooth");
			this.tableLayoutPanelBluetooth.SetColumnSpan(this.labelBluetooth, 3);
			this.labelBluetooth.Name = "labelBluetooth";
			// 
			// labelBluetooth2
			// 
			resources.ApplyResources(this.labelBluetooth2, "labelBluetooth2");
			this.tableLayoutPanelBluetooth.SetColumnSpan(this.labelBluetooth2, 3);
			this.labelBluetooth2.Name = "labelBluetooth2";
			// 
			// label8
			// 
			resources.ApplyResources(this.label8, "label8");
			this.tableLayoutPanelBluetooth.SetColumnSpan(this.label8, 3);
			this.label8.Name = "label8";
			// 
			// listViewBluetooth
			// 
			this.listViewBluetooth.CheckBoxes = true;
			this.listViewBluetooth.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			columnHeader4,
			columnHeader5});
			this.tableLayoutPanelBluetooth.SetColumnSpan(this.listViewBluetooth, 3);
			resources.ApplyResources(this.listViewBluetooth, "listViewBluetooth");
			this.listViewBluetooth.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.listViewBluetooth.HideSelection = false;
			this.listViewBluetooth.MultiSelect = false;
			this.listViewBluetooth.Name = "listViewBluetooth";
			this.listViewBluetooth.UseCompatibleStateImageBehavior = false;
			this.listViewBluetooth.View = System.Windows.Forms.View.Details;
			this.listViewBluetooth.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.listViewBluetooth_ItemCheck);
			this.listViewBluetooth.SelectedIndexChanged += new System.EventHandler(this.listViewBluetooth_SelectedIndexChanged);
			this.listViewBluetooth.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listViewBluetooth_MouseDown);
			// 
			// label9
			// 
			resources.ApplyResources(this.label9, "label9");
			this.label9.Name = "label9";
			// 
			// textBoxBluetoothSN
			// 
			resources.ApplyResources(this.textBoxBluetoothSN, "textBoxBluetoothSN");
			this.textBoxBluetoothSN.Name = "textBoxBluetoothSN";
			this.textBoxBluetoothSN.ReadOnly = true;
			// 
			// label10
			// 
			resources.ApplyResources(this.label10, "label10");
			this.label10.Name = "label10";
			// 
			// textBoxBluetoothPIN
			// 
			resources.ApplyResources(this.textBoxBluetoothPIN, "textBoxBluetoothPIN");
			this.textBoxBluetoothPIN.Name = "textBoxBluetoothPIN";
			this.textBoxBluetoothPIN.Enter += new System.EventHandler(this.textBoxBluetoothPIN_Enter);
			this.textBoxBluetoothPIN.Leave += new System.EventHandler(this.textBoxBluetoothPIN_Leave);
			// 
			// buttonBluetoothSave
			// 
			resources.ApplyResources(this.buttonBluetoothSave, "buttonBluetoothSave");
			this.buttonBluetoothSave.Name = "buttonBluetoothSave";
			this.buttonBluetoothSave.UseVisualStyleBackColor = true;
			this.buttonBluetoothSave.Click += new System.EventHandler(this.buttonBluetoothSave_Click);
			// 
			// folderBrowserDialog
			// 
			resources.ApplyResources(this.folderBrowserDialog, "folderBrowserDialog");
			// 
			// labelPINError
			// 
			resources.ApplyResources(this.labelPINError, "labelPINError");
			this.labelPINError.ForeColor = System.Drawing.Color.FromArgb(225, 49, 45);
			this.labelPINError.Name = "labelPINError";
			// 
			// Options
			// 
			this.AcceptButton = this.buttonOK;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonCancel;
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonApply);
			this.Controls.Add(this.TabControl);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Options";
			tabArchive.ResumeLayout(false);
			tableLayoutPanelArchive.ResumeLayout(false);
			tableLayoutPanelArchive.PerformLayout();
			tabCardReader.ResumeLayout(false);
			tableLayoutPanelCardReaders.ResumeLayout(false);
			tableLayoutPanelCardReaders.PerformLayout();
			tabNetworkDevices.ResumeLayout(false);
			tableLayoutPanelNetworkDevices.ResumeLayout(false);
			tableLayoutPanelNetworkDevices.PerformLayout();
			this.TabControl.ResumeLayout(false);
			this.tabBluetoothLE.ResumeLayout(false);
			this.tableLayoutPanelBluetooth.ResumeLayout(false);
			this.tableLayoutPanelBluetooth.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.RadioButton radioButtonAutomatic;
		private System.Windows.Forms.RadioButton radioButtonManual;
		private System.Windows.Forms.RadioButton radioButtonNotify;
		private System.Windows.Forms.CheckBox checkBoxFolderHierarchy;
		private System.Windows.Forms.TextBox textBoxArchiveFolder;
		private System.Windows.Forms.Button buttonBrowse;
		private System.Windows.Forms.ComboBox comboBoxNamingConvention;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Button buttonApply;
		private System.Windows.Forms.TabControl TabControl;
		private System.Windows.Forms.Label labelCardReader1;
		private System.Windows.Forms.Label labelCardReader2;
		private System.Windows.Forms.Button buttonFlashLED;
		private System.Windows.Forms.ListView listCardReaders;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
		private System.Windows.Forms.Label labelNetworkDevices1;
		private System.Windows.Forms.Button buttonRemove;
		private System.Windows.Forms.Label labelNetworkDevices2;
		private System.Windows.Forms.ListView listViewNetworkDevices;
		private IPAddressControlLib.IPAddressControl textBoxIPAddress;
		private System.Windows.Forms.TextBox textBoxComment;
		private System.Windows.Forms.Button buttonAdd;
		private System.Windows.Forms.TabPage tabBluetoothLE;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelBluetooth;
		private System.Windows.Forms.Label labelBluetooth;
		private System.Windows.Forms.Label labelBluetooth2;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.ListView listViewBluetooth;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox textBoxBluetoothSN;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.TextBox textBoxBluetoothPIN;
		private System.Windows.Forms.Button buttonBluetoothSave;
		private System.Windows.Forms.Label labelPINError;
	}
}
