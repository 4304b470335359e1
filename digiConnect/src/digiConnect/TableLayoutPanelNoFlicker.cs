using System.Windows.Forms;

namespace digiConnect
{
    class TableLayoutPanelNoFlicker : TableLayoutPanel
    {
        /// <summary>
        /// Painting to an off-screen buffer first stops flicker on redraw.
        /// </summary>
        public TableLayoutPanelNoFlicker()
        {
            // Activate double buffering
            this.DoubleBuffered = true;
        }
    }
}
