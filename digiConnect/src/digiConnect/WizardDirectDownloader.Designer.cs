namespace digiConnect
{
    partial class WizardDirectDownloader
    {
        System.ComponentModel.IContainer components;
        System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        System.Windows.Forms.ToolStripMenuItem toolStripMenuTachograph;
        System.Windows.Forms.ToolStripMenuItem toolStripMenuVehicle;
        System.Windows.Forms.ToolStripMenuItem toolStripMenuSlot1;
        System.Windows.Forms.ToolStripMenuItem toolStripMenuSlot2;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WizardDirectDownloader));
            contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(components);
            toolStripMenuTachograph = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuVehicle = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuSlot1 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuSlot2 = new System.Windows.Forms.ToolStripMenuItem();
            contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            //
            // contextMenuStrip
            //
            contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { toolStripMenuTachograph, toolStripMenuVehicle, toolStripMenuSlot1, toolStripMenuSlot2 });
            contextMenuStrip.Name = "contextMenuStrip";
            resources.ApplyResources(contextMenuStrip, "contextMenuStrip");
            //
            // toolStripMenuTachograph
            //
            toolStripMenuTachograph.Name = "toolStripMenuTachograph";
            resources.ApplyResources(toolStripMenuTachograph, "toolStripMenuTachograph");
            //
            // toolStripMenuVehicle
            //
            toolStripMenuVehicle.Name = "toolStripMenuVehicle";
            resources.ApplyResources(toolStripMenuVehicle, "toolStripMenuVehicle");
            //
            // toolStripMenuSlot1
            //
            toolStripMenuSlot1.Name = "toolStripMenuSlot1";
            resources.ApplyResources(toolStripMenuSlot1, "toolStripMenuSlot1");
            //
            // toolStripMenuSlot2
            //
            toolStripMenuSlot2.Name = "toolStripMenuSlot2";
            resources.ApplyResources(toolStripMenuSlot2, "toolStripMenuSlot2");
            contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
