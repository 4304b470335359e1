/*
 * Draws a double-buffered panel with a filled, rounded border and a 96-pixel image area centred
 * near its top. Calling Close raises PanelClosed. When the panel is placed on a Wizard form, it
 * scales itself by that form's ScaleFactor. An assigned Icon takes precedence over Image, because
 * each paint renders the Icon to a new bitmap that replaces Image.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Plasmoid.Extensions;

namespace digiConnect
{
    public class DisplayPanel : Panel
    {
        public DisplayPanel()
        {
            BorderColor = Color.FromArgb(169, 187, 222);
            FillColor = Color.White;

            Margin = new Padding(9);
            Padding = new Padding(3);
            Size = new Size(192, 330);

            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
        }

        public Icon Icon { get; set; }
        public Image Image { get; set; }

        public Color BorderColor { get; set; }
        public Color FillColor { get; set; }

        public event EventHandler PanelClosed;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            var r = new Rectangle(new Point(0, 0), Size);
            // Inset by one pixel so that the rounded border is drawn inside the control's edges.
            r.Inflate(-1, -1);

            using (var b = new SolidBrush(FillColor))
            {
                e.Graphics.FillRoundedRectangle(b, r, 5);
            }

            using (var p = new Pen(BorderColor))
            {
                e.Graphics.DrawRoundedRectangle(p, r, 5);
            }

            r.Inflate(-6, -6);

            // Centre a 96-pixel box horizontally. For the default 192-pixel width, the box spans
            // 178 pixels after the insets, so X moves from 7 to 48.
            r.X += (r.Width - 96) / 2;
            r.Width = 96;
            r.Height = 96;

            if (Icon != null)
            {
                Image = new Icon(Icon, new Size(96, 96)).ToBitmap();
            }

            if (Image != null)
            {
                // The image is drawn at its own size from the box's top-left corner, so it is not
                // fitted to the 96-pixel box.
                e.Graphics.DrawImage(Image, new Rectangle(r.Location, Image.Size));
            }
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);

            var wiz = FindForm() as Wizard;

            if (wiz != null)
            {
                Scale(wiz.ScaleFactor);
            }
        }

        protected virtual void OnPanelClosed(EventArgs e)
        {
            // The handler is copied to a local first, so that a handler removed between the null
            // check and the call cannot cause a call on null.
            var handler = PanelClosed;

            if (handler != null)
            {
                handler(this, e);
            }
        }

        public void Close()
        {
            OnPanelClosed(new EventArgs());
        }
    }
}
