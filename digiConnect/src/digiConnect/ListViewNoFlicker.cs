/*
 * A ListView with double buffering switched on at construction, to reduce flicker on redraw.
 */
using System.Windows.Forms;

namespace digiConnect
{
    class ListViewNoFlicker : ListView
    {
        public ListViewNoFlicker()
        {
        	// Activate double buffering
        	this.DoubleBuffered = true;
        }
    }
}
