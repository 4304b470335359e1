// Stand-in for the XPExplorerBar control library (TaskPane, Expando, TaskItem), which no package
// registry serves. These are small working WinForms controls with only the members that
// digiConnect calls: a pane that stacks expandos, an expando with a header and a column of items,
// and a link-style task button.

using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace XPExplorerBar
{
    /// <summary>
    /// A group with a header that shows Text and, below it, its items. With AutoLayout the
    /// visible items are stacked from the top and the expando takes the height they need;
    /// without it, items keep the positions they are given and the height is ExpandedHeight.
    /// </summary>
    public class Expando : Panel, ISupportInitialize
    {
        private const int HeaderHeight = 25;
        private const int ItemMargin = 12;
        private const int ItemSpacing = 4;

        private readonly Panel content;
        private readonly HashSet<Control> hidden = new HashSet<Control>();
        private bool autoLayout;
        private int expandedHeight = 100;

        public Expando()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
            Padding = new Padding(1, HeaderHeight, 1, 1);

            content = new Panel();
            content.BackColor = Color.FromArgb(214, 223, 247);
            content.Dock = DockStyle.Fill;
            content.Layout += (sender, e) => LayoutItems();
            Controls.Add(content);
        }

        /// <summary>
        /// The controls shown in the expando, top to bottom in the order added.
        /// </summary>
        public Control.ControlCollection Items
        {
            get { return content.Controls; }
        }

        public bool AutoLayout
        {
            get
            {
                return autoLayout;
            }
            set
            {
                autoLayout = value;
                LayoutItems();
            }
        }

        /// <summary>
        /// Kept for the designer code; expandos here never collapse.
        /// </summary>
        public bool CanCollapse { get; set; }

        /// <summary>
        /// The height of the expando when AutoLayout is off.
        /// </summary>
        public int ExpandedHeight
        {
            get
            {
                return expandedHeight;
            }
            set
            {
                expandedHeight = value;
                LayoutItems();
            }
        }

        /// <summary>
        /// Hides an item; with AutoLayout the items below it move up.
        /// </summary>
        public void HideControl(Control control)
        {
            hidden.Add(control);
            control.Visible = false;
            LayoutItems();
        }

        /// <summary>
        /// Shows an item hidden by HideControl.
        /// </summary>
        public void ShowControl(Control control)
        {
            hidden.Remove(control);
            control.Visible = true;
            LayoutItems();
        }

        public void BeginInit()
        {
            SuspendLayout();
        }

        public void EndInit()
        {
            ResumeLayout(true);
        }

        private void LayoutItems()
        {
            if (!autoLayout)
            {
                Height = expandedHeight;
                return;
            }

            int y = ItemMargin;
            foreach (Control item in content.Controls)
            {
                if (hidden.Contains(item))
                    continue;
                if (item is TaskItem)
                    item.Width = content.ClientSize.Width - 2 * ItemMargin;
                item.Location = new Point(ItemMargin, y);
                y += item.Height + ItemSpacing;
            }
            Height = Padding.Top + y + ItemMargin - ItemSpacing + Padding.Bottom;
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            var header = new Rectangle(0, 0, Width, HeaderHeight);
            using (var brush = new SolidBrush(Color.White))
            {
                e.Graphics.FillRectangle(brush, header);
            }
            using (var pen = new Pen(Color.White))
            {
                e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
            }
            using (var font = new Font(Font, FontStyle.Bold))
            {
                TextRenderer.DrawText(e.Graphics, Text, font, new Rectangle(10, 0, Width - 20, HeaderHeight), Color.FromArgb(33, 93, 198),
                                      TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
        }
    }
}
