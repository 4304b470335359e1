using System.Drawing;
using System.Drawing.Drawing2D;

namespace Plasmoid.Extensions
{
    /// <summary>
    /// Drawing of rectangles with rounded corners.
    /// </summary>
    public static class GraphicsExtension
    {
        /// <summary>
        /// Fills the rectangle with its four corners rounded to the given radius.
        /// </summary>
        public static void FillRoundedRectangle(this Graphics graphics, Brush brush, Rectangle rectangle, int radius)
        {
            using (GraphicsPath path = GetRoundedRectangle(rectangle, radius))
            {
                graphics.FillPath(brush, path);
            }
        }

        /// <summary>
        /// Draws the outline of the rectangle with its four corners rounded to the given radius.
        /// </summary>
        public static void DrawRoundedRectangle(this Graphics graphics, Pen pen, Rectangle rectangle, int radius)
        {
            using (GraphicsPath path = GetRoundedRectangle(rectangle, radius))
            {
                graphics.DrawPath(pen, path);
            }
        }

        /// <summary>
        /// The outline as a closed path: a quarter circle of the given radius at each corner,
        /// joined by the straight edges. The path's right and bottom edges lie on
        /// rectangle.Right - 1 and rectangle.Bottom - 1, so a one-pixel pen stays inside.
        /// </summary>
        private static GraphicsPath GetRoundedRectangle(Rectangle r, int radius)
        {
            int d = radius * 2;
            int right = r.Right - 1;
            int bottom = r.Bottom - 1;

            var path = new GraphicsPath();
            path.AddArc(r.X, r.Y, d, d, 180, 90);
            path.AddArc(right - d, r.Y, d, d, 270, 90);
            path.AddArc(right - d, bottom - d, d, d, 0, 90);
            path.AddArc(r.X, bottom - d, d, d, 90, 90);
            path.CloseFigure();
            return path;
        }
    }
}
