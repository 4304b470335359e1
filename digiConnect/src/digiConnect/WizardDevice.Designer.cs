namespace digiConnect
{
    partial class WizardDevice
    {
        System.ComponentModel.IContainer components;
        System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        System.Windows.Forms.ToolStripMenuItem toolStripMenuViewFiles;
        System.Windows.Forms.ToolStripMenuItem toolStripMenuViewStatus;
        System.Windows.Forms.ToolStripMenuItem toolStripMenuDownloadLog;
        System.Windows.Forms.ToolStripMenuItem toolStripMenuConfigure;
        System.Windows.Forms.ToolStripMenuItem toolStripMenuFirmware;
        System.Windows.Forms.ToolStripMenuItem toolStripMenuConfigurationFile;
        System.Windows.Forms.OpenFileDialog openFileDialogFirmware;
        System.Windows.Forms.OpenFileDialog openFileDialogConfigurationFile;
        string batteryLowText;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WizardDevice));
            contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(components);
            toolStripMenuViewFiles = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuViewStatus = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuDownloadLog = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuConfigure = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuFirmware = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuConfigurationFile = new System.Windows.Forms.ToolStripMenuItem();
            openFileDialogFirmware = new System.Windows.Forms.OpenFileDialog();
            openFileDialogConfigurationFile = new System.Windows.Forms.OpenFileDialog();
            contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            //
            // contextMenuStrip
            //
            resources.ApplyResources(contextMenuStrip, "contextMenuStrip");
            contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { toolStripMenuViewFiles, toolStripMenuViewStatus, toolStripMenuDownloadLog, toolStripMenuConfigure, toolStripMenuFirmware, toolStripMenuConfigurationFile });
            contextMenuStrip.Name = "contextMenuStrip";
            //
            // toolStripMenuViewFiles
            //
            resources.ApplyResources(toolStripMenuViewFiles, "toolStripMenuViewFiles");
            toolStripMenuViewFiles.Name = "toolStripMenuViewFiles";
            //
            // toolStripMenuViewStatus
            //
            resources.ApplyResources(toolStripMenuViewStatus, "toolStripMenuViewStatus");
            toolStripMenuViewStatus.Name = "toolStripMenuViewStatus";
            //
            // toolStripMenuDownloadLog
            //
            resources.ApplyResources(toolStripMenuDownloadLog, "toolStripMenuDownloadLog");
            toolStripMenuDownloadLog.Name = "toolStripMenuDownloadLog";
            //
            // toolStripMenuConfigure
            //
            resources.ApplyResources(toolStripMenuConfigure, "toolStripMenuConfigure");
            toolStripMenuConfigure.Name = "toolStripMenuConfigure";
            //
            // toolStripMenuFirmware
            //
            resources.ApplyResources(toolStripMenuFirmware, "toolStripMenuFirmware");
            toolStripMenuFirmware.Name = "toolStripMenuFirmware";
            //
            // toolStripMenuConfigurationFile
            //
            resources.ApplyResources(toolStripMenuConfigurationFile, "toolStripMenuConfigurationFile");
            toolStripMenuConfigurationFile.Name = "toolStripMenuConfigurationFile";
            //
            // openFileDialogFirmware
            //
            resources.ApplyResources(openFileDialogFirmware, "openFileDialogFirmware");
            //
            // openFileDialogConfigurationFile
            //
            resources.ApplyResources(openFileDialogConfigurationFile, "openFileDialogConfigurationFile");
            //
            // batteryLowText
            //
            batteryLowText = resources.GetString("batteryLowText");
            //
            // WizardDevice
            //
            resources.ApplyResources(this, "$this");
            contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
