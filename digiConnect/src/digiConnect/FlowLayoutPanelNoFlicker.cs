using System.Windows.Forms;

namespace digiConnect
{
    class FlowLayoutPanelNoFlicker : FlowLayoutPanel
    {
        /// <summary>
        /// Painting to an off-screen buffer first stops flicker on redraw.
        /// </summary>
        public FlowLayoutPanelNoFlicker()
        {
            // Activate double buffering
            this.DoubleBuffered = true;
        }
    }
}
