// Stand-in for the XPExplorerBar control library (TaskPane, Expando, TaskItem), which no package
// registry serves. These are small working WinForms controls with only the members that
// digiConnect calls: a pane that stacks expandos, an expando with a header and a column of items,
// and a link-style task button.

using System;
using System.Drawing;
using System.Windows.Forms;

namespace XPExplorerBar
{
    /// <summary>
    /// A link-style task button: the image from ImageList by ImageKey, then Text. While the mouse
    /// is over it, the text is drawn in the style CustomSettings.FontDecoration adds to Font.
    /// </summary>
    public class TaskItem : Button
    {
        private bool hot;

        public TaskItem()
        {
            CustomSettings = new TaskItemSettings();
            Cursor = Cursors.Hand;
            ForeColor = Color.FromArgb(33, 93, 198);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        /// <summary>
        /// Appearance settings of the item.
        /// </summary>
        public TaskItemSettings CustomSettings { get; private set; }

        protected override void OnMouseEnter(EventArgs e)
        {
            hot = true;
            Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            hot = false;
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            // The button face is not drawn: only the background, the image and the text.
            OnPaintBackground(pevent);

            int x = 0;
            if (ImageList != null && !string.IsNullOrEmpty(ImageKey) && ImageList.Images.ContainsKey(ImageKey))
            {
                var image = ImageList.Images[ImageKey];
                pevent.Graphics.DrawImage(image, 0, (Height - image.Height) / 2, image.Width, image.Height);
                x = image.Width + 4;
            }

            using (var font = hot ? new Font(Font, Font.Style | CustomSettings.FontDecoration) : new Font(Font, Font.Style))
            {
                TextRenderer.DrawText(pevent.Graphics, Text, font, new Rectangle(x, 0, Width - x, Height), Enabled ? ForeColor : SystemColors.GrayText,
                                      TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
        }
    }
}
