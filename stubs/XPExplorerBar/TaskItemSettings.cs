// Stand-in for the XPExplorerBar control library (TaskPane, Expando, TaskItem), which no package
// registry serves. These are small working WinForms controls with only the members that
// digiConnect calls: a pane that stacks expandos, an expando with a header and a column of items,
// and a link-style task button.

using System.Drawing;

namespace XPExplorerBar
{
    /// <summary>
    /// Appearance settings of a TaskItem.
    /// </summary>
    public class TaskItemSettings
    {
        public TaskItemSettings()
        {
            FontDecoration = FontStyle.Underline;
        }

        /// <summary>
        /// The font style added to the text while the mouse is over the item.
        /// </summary>
        public FontStyle FontDecoration { get; set; }
    }
}
