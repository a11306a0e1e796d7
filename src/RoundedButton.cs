/*
 * Paints the standard button, then clips the control to a rounded rectangle inset 3 pixels from
 * each edge and outlines that shape in silver.
 */
namespace VeltaVex
{
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    public class RoundedButton : Button
    {
        private GraphicsPath GetRoundPath(RectangleF Rect, int radius)
        {
            float offset = 3f;
            // Each corner arc sits in a square box the size of the radius, so it covers r2 of each
            // adjoining side, and the straight edges start and stop r2 past the offset.
            float r2 = radius / 2f;
            GraphicsPath poly = new GraphicsPath();
            float curveSize = radius;

            // The path runs clockwise from the top-left corner, with each line joining one arc's
            // end to the next arc's start; for a 100x40 button the top edge runs from x=13 to x=87
            // at y=3.
            poly.AddArc(Rect.X + offset, Rect.Y + offset, curveSize, curveSize, 180, 90);
            poly.AddLine(Rect.X + r2 + offset, Rect.Y + offset, Rect.Width - r2 - offset, Rect.Y + offset);
            poly.AddArc(Rect.X + Rect.Width - curveSize - offset, Rect.Y + offset, curveSize, curveSize, 270, 90);
            poly.AddLine(Rect.Width - offset, Rect.Y + r2 + offset, Rect.Width - offset, Rect.Height - r2 - offset);
            poly.AddArc(Rect.X + Rect.Width - curveSize - offset, Rect.Y + Rect.Height - curveSize - offset, curveSize, curveSize, 0, 90);
            poly.AddLine(Rect.Width - r2 - offset, Rect.Height - offset, Rect.X + r2 + offset, Rect.Height - offset);
            poly.AddArc(Rect.X + offset, Rect.Y + Rect.Height - curveSize - offset, curveSize, curveSize, 90, 90);
            poly.AddLine(Rect.X + offset, Rect.Height - r2 - offset, Rect.X + offset, Rect.Y + r2 + offset);
            poly.CloseFigure();

            return poly;
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            int radius = 20;
            float borderThickness = 2.5f;
            base.OnPaint(e);

            RectangleF Rect = new RectangleF(0, 0, this.Width, this.Height);
            using (GraphicsPath GraphPath = GetRoundPath(Rect, radius))
            {
                this.Region = new Region(GraphPath);

                using (Pen pen = new Pen(Color.Silver, borderThickness))
                {
                    // Inset keeps the 2.5-pixel stroke inside the path, so the clipping region set
                    // above does not cut off its outer half.
                    pen.Alignment = PenAlignment.Inset;
                    e.Graphics.DrawPath(pen, GraphPath);
                }
            }
        }

    }
}
