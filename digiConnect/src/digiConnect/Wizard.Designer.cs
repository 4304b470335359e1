using System;
using System.Windows.Forms;

namespace digiConnect
{
    public  partial class Wizard
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Wizard));
            TableLayoutPanelNoFlicker tableLayoutMain;
            TableLayoutPanelNoFlicker tableLayoutPanelTop;
            System.Windows.Forms.Panel panelLeftControls;
            TableLayoutPanelNoFlicker panelTitle;
            TableLayoutPanelNoFlicker tableLayoutPanelMain;
            System.Windows.Forms.Panel panelLeftSpacer;
            System.Windows.Forms.Panel panelRightSpacer;
            TableLayoutPanelNoFlicker tableLayoutPanelApp;
            TableLayoutPanelNoFlicker tableLayoutPanelNoDevice;
            System.Windows.Forms.Label labelNoDevice;
            this.labelApplicationTitle = new System.Windows.Forms.Label();
            this.labelApplicationVersion = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.buttonMQTT = new digiConnect.ImageButton();
            this.buttonFileTransfer = new digiConnect.FileTransfer();
            this.buttonAbout = new digiConnect.ImageButton();
            this.flowLayoutPanelAreas = new digiConnect.FlowLayoutPanelNoFlicker();
            this.panelApp = new digiConnect.DisplayPanel();
            this.taskOpenArchiveFolder = new digiConnect.TaskButton();
            this.taskOptions = new digiConnect.TaskButton();
            this.taskdigiCentralSettings = new digiConnect.TaskButton();
            this.labelApplicationUpgrade = new System.Windows.Forms.Label();
            this.linkApplication = new System.Windows.Forms.LinkLabel();
            this.labelServiceFailure = new System.Windows.Forms.Label();
            this.linkWebServiceError = new System.Windows.Forms.LinkLabel();
            this.panelNoDevices = new digiConnect.DisplayPanel();
            this.checkShowAtStart = new System.Windows.Forms.CheckBox();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuArchiveFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenudigiCentral = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuRemoteConnect = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuSoftwareUpgrade = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.timerSoftwareUpgrade = new System.Windows.Forms.Timer(this.components);
            this.morePanel = new digiConnect.MoreButton();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            tableLayoutMain = new TableLayoutPanelNoFlicker();
            tableLayoutPanelTop = new TableLayoutPanelNoFlicker();
            panelLeftControls = new System.Windows.Forms.Panel();
            panelTitle = new TableLayoutPanelNoFlicker();
            tableLayoutPanelMain = new TableLayoutPanelNoFlicker();
            panelLeftSpacer = new System.Windows.Forms.Panel();
            panelRightSpacer = new System.Windows.Forms.Panel();
            tableLayoutPanelApp = new TableLayoutPanelNoFlicker();
            tableLayoutPanelNoDevice = new TableLayoutPanelNoFlicker();
            labelNoDevice = new System.Windows.Forms.Label();
            tableLayoutMain.SuspendLayout();
            tableLayoutPanelTop.SuspendLayout();
            panelTitle.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            tableLayoutPanelMain.SuspendLayout();
            this.flowLayoutPanelAreas.SuspendLayout();
            this.panelApp.SuspendLayout();
            tableLayoutPanelApp.SuspendLayout();
            this.panelNoDevices.SuspendLayout();
            tableLayoutPanelNoDevice.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(toolStripSeparator1, "toolStripSeparator1");
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(toolStripSeparator2, "toolStripSeparator2");
            // 
            // toolStripSeparator4
            // 
            toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(toolStripSeparator4, "toolStripSeparator4");
            // 
            // tableLayoutMain
            // 
            tableLayoutMain.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(tableLayoutMain, "tableLayoutMain");
            tableLayoutMain.Controls.Add(tableLayoutPanelTop, 0, 0);
            tableLayoutMain.Controls.Add(tableLayoutPanelMain, 0, 1);
            tableLayoutMain.Controls.Add(this.checkShowAtStart, 0, 2);
            tableLayoutMain.Name = "tableLayoutMain";
            // 
            // tableLayoutPanelTop
            // 
            resources.ApplyResources(tableLayoutPanelTop, "tableLayoutPanelTop");
            tableLayoutPanelTop.Controls.Add(panelLeftControls, 0, 0);
            tableLayoutPanelTop.Controls.Add(panelTitle, 1, 0);
            tableLayoutPanelTop.Controls.Add(this.tableLayoutPanel1, 2, 0);
            tableLayoutPanelTop.Name = "tableLayoutPanelTop";
            // 
            // panelIcon
            // 
            panelLeftControls.BackgroundImage = global::digiConnect.Properties.Resources.Image_app;
            resources.ApplyResources(panelLeftControls, "panelIcon");
            panelLeftControls.Name = "panelIcon";
            // 
            // tableLayoutPanelTitle
            // 
            resources.ApplyResources(panelTitle, "tableLayoutPanelTitle");
            panelTitle.Controls.Add(this.labelApplicationTitle, 0, 1);
            panelTitle.Controls.Add(this.labelApplicationVersion, 0, 2);
            panelTitle.Name = "tableLayoutPanelTitle";
            // 
            // labelApplicationTitle
            // 
            resources.ApplyResources(this.labelApplicationTitle, "labelApplicationTitle");
            this.labelApplicationTitle.ForeColor = System.Drawing.Color.DimGray;
            this.labelApplicationTitle.Name = "labelApplicationTitle";
            // 
            // labelApplicationVersion
            // 
            resources.ApplyResources(this.labelApplicationVersion, "labelApplicationVersion");
            this.labelApplicationVersion.ForeColor = System.Drawing.Color.DimGray;
            this.labelApplicationVersion.Name = "labelApplicationVersion";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.buttonMQTT, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.buttonFileTransfer, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.buttonAbout, 2, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // buttonMQTT
            // 
            this.buttonMQTT.Icon = null;
            this.buttonMQTT.Image = ((System.Drawing.Image)(resources.GetObject("buttonMQTT.Image")));
            this.buttonMQTT.IsInteractive = true;
            resources.ApplyResources(this.buttonMQTT, "buttonMQTT");
            this.buttonMQTT.Name = "buttonMQTT";
            this.buttonMQTT.Click += new System.EventHandler(this.buttonMQTT_Click);
            // 
            // buttonFileTransfer
            // 
            resources.ApplyResources(this.buttonFileTransfer, "buttonFileTransfer");
            this.buttonFileTransfer.Name = "buttonFileTransfer";
            this.buttonFileTransfer.NextAttempt = new System.DateTime(2016, 1, 25, 16, 40, 29, 727);
            // 
            // buttonAbout
            // 
            this.buttonAbout.Icon = null;
            this.buttonAbout.Image = ((System.Drawing.Image)(resources.GetObject("buttonAbout.Image")));
            this.buttonAbout.IsInteractive = true;
            resources.ApplyResources(this.buttonAbout, "buttonAbout");
            this.buttonAbout.Name = "buttonAbout";
            this.buttonAbout.Click += new System.EventHandler(this.buttonAbout_Click);
            // 
            // tableLayoutPanelMain
            // 
            resources.ApplyResources(tableLayoutPanelMain, "tableLayoutPanelBottom");
            tableLayoutPanelMain.Controls.Add(panelLeftSpacer, 0, 0);
            tableLayoutPanelMain.Controls.Add(panelRightSpacer, 2, 0);
            tableLayoutPanelMain.Controls.Add(this.flowLayoutPanelAreas, 1, 0);
            tableLayoutPanelMain.Name = "tableLayoutPanelBottom";
            // 
            // panelBorderLeft
            // 
            resources.ApplyResources(panelLeftSpacer, "panelBorderLeft");
            panelLeftSpacer.Name = "panelBorderLeft";
            // 
            // panelBorderRight
            // 
            resources.ApplyResources(panelRightSpacer, "panelBorderRight");
            panelRightSpacer.Name = "panelBorderRight";
            // 
            // flowLayoutPanelAreas
            // 
            this.flowLayoutPanelAreas.Controls.Add(this.panelApp);
            this.flowLayoutPanelAreas.Controls.Add(this.panelNoDevices);
            resources.ApplyResources(this.flowLayoutPanelAreas, "flowLayoutPanelAreas");
            this.flowLayoutPanelAreas.Name = "flowLayoutPanelAreas";
            this.flowLayoutPanelAreas.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.flowLayoutPanelAreas_ControlAdded);
            this.flowLayoutPanelAreas.ControlRemoved += new System.Windows.Forms.ControlEventHandler(this.flowLayoutPanelAreas_ControlRemoved);
            // 
            // panelApp
            // 
            this.panelApp.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(187)))), ((int)(((byte)(222)))));
            this.panelApp.Controls.Add(tableLayoutPanelApp);
            this.panelApp.FillColor = System.Drawing.Color.White;
            this.panelApp.Icon = null;
            this.panelApp.Image = ((System.Drawing.Image)(resources.GetObject("panelApp.Image")));
            resources.ApplyResources(this.panelApp, "panelApp");
            this.panelApp.Name = "panelApp";
            // 
            // tableLayoutPanelApp
            // 
            resources.ApplyResources(tableLayoutPanelApp, "tableLayoutPanelApp");
            tableLayoutPanelApp.Controls.Add(this.taskOpenArchiveFolder, 0, 6);
            tableLayoutPanelApp.Controls.Add(this.taskOptions, 0, 7);
            tableLayoutPanelApp.Controls.Add(this.taskdigiCentralSettings, 0, 8);
            tableLayoutPanelApp.Controls.Add(this.labelApplicationUpgrade, 0, 1);
            tableLayoutPanelApp.Controls.Add(this.linkApplication, 0, 2);
            tableLayoutPanelApp.Controls.Add(this.labelServiceFailure, 0, 3);
            tableLayoutPanelApp.Controls.Add(this.linkWebServiceError, 0, 4);
            tableLayoutPanelApp.Name = "tableLayoutPanelApp";
            tableLayoutPanelApp.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.tableLayoutPanelApp_CellPaint);
            // 
            // taskOpenArchiveFolder
            // 
            this.taskOpenArchiveFolder.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.taskOpenArchiveFolder, "taskOpenArchiveFolder");
            this.taskOpenArchiveFolder.Image = null;
            this.taskOpenArchiveFolder.Name = "taskOpenArchiveFolder";
            this.taskOpenArchiveFolder.Click += new System.EventHandler(this.taskItem_Click);
            // 
            // taskOptions
            // 
            this.taskOptions.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.taskOptions, "taskOptions");
            this.taskOptions.Image = null;
            this.taskOptions.Name = "taskOptions";
            this.taskOptions.Click += new System.EventHandler(this.taskItem_Click);
            // 
            // taskdigiCentralSettings
            // 
            this.taskdigiCentralSettings.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.taskdigiCentralSettings, "taskdigiCentralSettings");
            this.taskdigiCentralSettings.Image = null;
            this.taskdigiCentralSettings.Name = "taskdigiCentralSettings";
            this.taskdigiCentralSettings.Click += new System.EventHandler(this.taskItem_Click);
            // 
            // labelApplicationUpgrade
            // 
            resources.ApplyResources(this.labelApplicationUpgrade, "labelApplicationUpgrade");
            this.labelApplicationUpgrade.ForeColor = System.Drawing.Color.DimGray;
            this.labelApplicationUpgrade.Name = "labelApplicationUpgrade";
            // 
            // linkApplication
            // 
            resources.ApplyResources(this.linkApplication, "linkApplication");
            this.linkApplication.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkApplication.Name = "linkApplication";
            this.linkApplication.TabStop = true;
            this.linkApplication.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkApplication_LinkClicked);
            // 
            // labelServiceFailure
            // 
            resources.ApplyResources(this.labelServiceFailure, "labelServiceFailure");
            this.labelServiceFailure.Name = "labelServiceFailure";
            // 
            // linkWebServiceError
            // 
            resources.ApplyResources(this.linkWebServiceError, "linkWebServiceError");
            this.linkWebServiceError.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkWebServiceError.Name = "linkWebServiceError";
            this.linkWebServiceError.TabStop = true;
            this.linkWebServiceError.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkWebServiceError_LinkClicked);
            // 
            // panelNoDevices
            // 
            this.panelNoDevices.BorderColor = System.Drawing.Color.LightGray;
            this.panelNoDevices.Controls.Add(tableLayoutPanelNoDevice);
            this.panelNoDevices.FillColor = System.Drawing.Color.Transparent;
            this.panelNoDevices.Icon = global::digiConnect.Properties.Resources.Icon_unsupported;
            this.panelNoDevices.Image = ((System.Drawing.Image)(resources.GetObject("panelNoDevices.Image")));
            resources.ApplyResources(this.panelNoDevices, "panelNoDevices");
            this.panelNoDevices.Name = "panelNoDevices";
            // 
            // tableLayoutPanelNoDevice
            // 
            resources.ApplyResources(tableLayoutPanelNoDevice, "tableLayoutPanelNoDevice");
            tableLayoutPanelNoDevice.Controls.Add(labelNoDevice, 0, 1);
            tableLayoutPanelNoDevice.Name = "tableLayoutPanelNoDevice";
            // 
            // labelNoDevice
            // 
            resources.ApplyResources(labelNoDevice, "labelNoDevice");
            labelNoDevice.Name = "labelNoDevice";
            // 
            // checkShowAtStart
            // 
            resources.ApplyResources(this.checkShowAtStart, "checkShowAtStart");
            this.checkShowAtStart.Checked = true;
            this.checkShowAtStart.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkShowAtStart.Name = "checkShowAtStart";
            this.checkShowAtStart.UseVisualStyleBackColor = true;
            this.checkShowAtStart.CheckedChanged += new System.EventHandler(this.checkShowAtStart_CheckedChanged);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuArchiveFolder,
            toolStripSeparator1,
            this.toolStripMenuOptions,
            this.toolStripMenudigiCentral,
            toolStripSeparator2,
            this.toolStripMenuRemoteConnect,
            this.toolStripSeparator3,
            this.toolStripMenuSoftwareUpgrade,
            this.toolStripMenuAbout,
            toolStripSeparator4,
            this.toolStripMenuExit});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.ShowCheckMargin = true;
            this.contextMenuStrip.ShowImageMargin = false;
            this.contextMenuStrip.ShowItemToolTips = false;
            resources.ApplyResources(this.contextMenuStrip, "contextMenuStrip");
            // 
            // toolStripMenuArchiveFolder
            // 
            this.toolStripMenuArchiveFolder.Name = "toolStripMenuArchiveFolder";
            resources.ApplyResources(this.toolStripMenuArchiveFolder, "toolStripMenuArchiveFolder");
            this.toolStripMenuArchiveFolder.Click += new System.EventHandler(this.toolStripMenu_Click);
            // 
            // toolStripMenuOptions
            // 
            this.toolStripMenuOptions.Name = "toolStripMenuOptions";
            resources.ApplyResources(this.toolStripMenuOptions, "toolStripMenuOptions");
            this.toolStripMenuOptions.Click += new System.EventHandler(this.toolStripMenu_Click);
            // 
            // toolStripMenudigiCentral
            // 
            this.toolStripMenudigiCentral.Name = "toolStripMenudigiCentral";
            resources.ApplyResources(this.toolStripMenudigiCentral, "toolStripMenudigiCentral");
            this.toolStripMenudigiCentral.Click += new System.EventHandler(this.toolStripMenu_Click);
            // 
            // toolStripMenuRemoteConnect
            // 
            this.toolStripMenuRemoteConnect.Name = "toolStripMenuRemoteConnect";
            resources.ApplyResources(this.toolStripMenuRemoteConnect, "toolStripMenuRemoteConnect");
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // toolStripMenuSoftwareUpgrade
            // 
            this.toolStripMenuSoftwareUpgrade.Name = "toolStripMenuSoftwareUpgrade";
            resources.ApplyResources(this.toolStripMenuSoftwareUpgrade, "toolStripMenuSoftwareUpgrade");
            this.toolStripMenuSoftwareUpgrade.Click += new System.EventHandler(this.toolStripMenu_Click);
            // 
            // toolStripMenuAbout
            // 
            this.toolStripMenuAbout.Name = "toolStripMenuAbout";
            resources.ApplyResources(this.toolStripMenuAbout, "toolStripMenuAbout");
            this.toolStripMenuAbout.Click += new System.EventHandler(this.toolStripMenu_Click);
            // 
            // toolStripMenuExit
            // 
            this.toolStripMenuExit.Name = "toolStripMenuExit";
            resources.ApplyResources(this.toolStripMenuExit, "toolStripMenuExit");
            this.toolStripMenuExit.Click += new System.EventHandler(this.toolStripMenu_Click);
            // 
            // timerSoftwareUpgrade
            // 
            this.timerSoftwareUpgrade.Interval = 1000;
            this.timerSoftwareUpgrade.Tick += new System.EventHandler(this.timerSoftwareUpgrade_Tick);
            // 
            // morePanel
            // 
            resources.ApplyResources(this.morePanel, "morePanel");
            this.morePanel.Name = "morePanel";
            this.morePanel.Click += new System.EventHandler(this.morePanel_Click);
            // 
            // toolTip
            // 
            this.toolTip.ShowAlways = true;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.morePanel);
            this.Controls.Add(tableLayoutMain);
            this.DoubleBuffered = true;
            this.Name = "Wizard";
            tableLayoutMain.ResumeLayout(false);
            tableLayoutMain.PerformLayout();
            tableLayoutPanelTop.ResumeLayout(false);
            tableLayoutPanelTop.PerformLayout();
            panelTitle.ResumeLayout(false);
            panelTitle.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanelMain.ResumeLayout(false);
            this.flowLayoutPanelAreas.ResumeLayout(false);
            this.panelApp.ResumeLayout(false);
            tableLayoutPanelApp.ResumeLayout(false);
            tableLayoutPanelApp.PerformLayout();
            this.panelNoDevices.ResumeLayout(false);
            tableLayoutPanelNoDevice.ResumeLayout(false);
            tableLayoutPanelNoDevice.PerformLayout();
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Label labelApplicationTitle;
        private Label labelApplicationVersion;
        private ContextMenuStrip contextMenuStrip;
        private ToolStripMenuItem toolStripMenuArchiveFolder;
        private ToolStripMenuItem toolStripMenuOptions;
        private ToolStripMenuItem toolStripMenudigiCentral;
        private ToolStripMenuItem toolStripMenuSoftwareUpgrade;
        private ToolStripMenuItem toolStripMenuAbout;
        private ToolStripMenuItem toolStripMenuExit;
        private System.Windows.Forms.Timer timerSoftwareUpgrade;
        private Label labelApplicationUpgrade;
        private LinkLabel linkApplication;
        private Label labelServiceFailure;
        private LinkLabel linkWebServiceError;
        private FlowLayoutPanelNoFlicker flowLayoutPanelAreas;
        private DisplayPanel panelApp;
        private DisplayPanel panelNoDevices;
        private CheckBox checkShowAtStart;
        private TaskButton taskOpenArchiveFolder;
        private TaskButton taskOptions;
        private TaskButton taskdigiCentralSettings;
        private MoreButton morePanel;
        private TableLayoutPanel tableLayoutPanel1;
        private FileTransfer buttonFileTransfer;
        private ImageButton buttonAbout;
        private ToolTip toolTip;
        private ImageButton buttonMQTT;
        private ToolStripMenuItem toolStripMenuRemoteConnect;
        private ToolStripSeparator toolStripSeparator3;
    }
}
