// Stand-in for System.Drawing.Extended.ExtendedGraphics (a public "rounded rectangle" helper, no package available),
// used by CreatorT2/Belnorex/ComponentListItem.cs: the two called methods draw/fill a real rounded rectangle.
using System.Drawing.Drawing2D;

namespace System.Drawing.Extended
{
    public class ExtendedGraphics
    {
        private readonly Graphics graphics;

        public ExtendedGraphics(Graphics graphics)
        {
            this.graphics = graphics;
        }

        public void DrawRoundRectangle(Pen pen, int x, int y, int width, int height, int radius)
        {
            using (GraphicsPath path = GetRoundRectangle(x, y, width, height, radius))
                graphics.DrawPath(pen, path);
        }

        public void FillRoundRectangle(Brush brush, int x, int y, int width, int height, int radius)
        {
            using (GraphicsPath path = GetRoundRectangle(x, y, width, height, radius))
                graphics.FillPath(brush, path);
        }

        private static GraphicsPath GetRoundRectangle(int x, int y, int width, int height, int radius)
        {
            int diameter = Math.Min(2 * radius, Math.Min(width, height));
            GraphicsPath path = new GraphicsPath();
            if (diameter <= 0)
            {
                path.AddRectangle(new Rectangle(x, y, width, height));
                return path;
            }
            path.AddArc(x, y, diameter, diameter, 180, 90);
            path.AddArc(x + width - diameter, y, diameter, diameter, 270, 90);
            path.AddArc(x + width - diameter, y + height - diameter, diameter, diameter, 0, 90);
            path.AddArc(x, y + height - diameter, diameter, diameter, 90, 90);
            path.CloseFigure();
            return path;
        }
    }
}
