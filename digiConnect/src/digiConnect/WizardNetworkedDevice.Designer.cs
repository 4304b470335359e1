namespace digiConnect
{
    partial class WizardNetworkedDevice
    {
        System.ComponentModel.IContainer components;
        System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        System.Windows.Forms.ToolStripMenuItem toolStripMenuFirmware;
        System.Windows.Forms.OpenFileDialog openFileDialog;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WizardNetworkedDevice));
            contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(components);
            toolStripMenuFirmware = new System.Windows.Forms.ToolStripMenuItem();
            openFileDialog = new System.Windows.Forms.OpenFileDialog();
            contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            //
            // contextMenuStrip
            //
            resources.ApplyResources(contextMenuStrip, "contextMenuStrip");
            contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { toolStripMenuFirmware });
            contextMenuStrip.Name = "contextMenuStrip1";
            //
            // toolStripMenuFirmware
            //
            resources.ApplyResources(toolStripMenuFirmware, "toolStripMenuFirmware");
            toolStripMenuFirmware.Name = "toolStripMenuFirmware";
            //
            // openFileDialog
            //
            resources.ApplyResources(openFileDialog, "openFileDialog");
            //
            // WizardNetworkedDevice
            //
            resources.ApplyResources(this, "$this");
            contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
