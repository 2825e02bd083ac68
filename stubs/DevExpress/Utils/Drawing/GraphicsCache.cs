// Stand-in for DevExpress, which no registry serves: wraps the Graphics that custom-draw handlers paint with.
using System.Drawing;

namespace DevExpress.Utils.Drawing
{
    public class GraphicsCache
    {
        public GraphicsCache(Graphics graphics)
        {
            Graphics = graphics;
        }

        public Graphics Graphics { get; }

        private readonly System.Collections.Generic.Dictionary<Color, Brush> brushes = new System.Collections.Generic.Dictionary<Color, Brush>();

        /// <summary>A solid brush of the colour, made once per cache.</summary>
        public Brush GetSolidBrush(Color color)
        {
            if (!brushes.TryGetValue(color, out var brush)) brushes[color] = brush = new SolidBrush(color);
            return brush;
        }

        public void FillRectangle(Brush brush, Rectangle rect) => Graphics.FillRectangle(brush, rect);

        public void FillRectangle(Color color, Rectangle rect)
        {
            using (var brush = new SolidBrush(color)) Graphics.FillRectangle(brush, rect);
        }

        public void DrawString(string text, Font font, Brush brush, Rectangle bounds, StringFormat format) => Graphics.DrawString(text, font, brush, bounds, format);

        public void DrawRectangle(Pen pen, Rectangle rect) => Graphics.DrawRectangle(pen, rect);

        public void DrawImage(Image image, Rectangle rect) => Graphics.DrawImage(image, rect);
    }
}
