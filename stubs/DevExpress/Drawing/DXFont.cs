// Stand-in for DevExpress, which no registry serves: a platform-neutral font description that converts to and from System.Drawing.Font.
using System.Drawing;

namespace DevExpress.Drawing
{
    public class DXFont
    {
        public DXFont(string name, float size, DXFontStyle style = DXFontStyle.Regular)
        {
            Name = name;
            Size = size;
            Style = style;
        }

        public string Name { get; }
        /// <summary>Size in points.</summary>
        public float Size { get; }
        public float SizeInPoints => Size;
        public DXFontStyle Style { get; }

        public static explicit operator Font(DXFont font)
        {
            return font == null ? null : new Font(font.Name, font.Size, (FontStyle)font.Style, GraphicsUnit.Point);
        }

        public static explicit operator DXFont(Font font)
        {
            return font == null ? null : new DXFont(font.Name, font.SizeInPoints, (DXFontStyle)font.Style);
        }
    }
}
