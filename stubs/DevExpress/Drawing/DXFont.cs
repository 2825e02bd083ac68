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

        /// <summary>A size in another unit is converted to points; the additional properties are not used here.</summary>
        public DXFont(string name, float size, DXFontStyle style, DXGraphicsUnit unit, DXFontAdditionalProperty[] additionalProperties)
            : this(name, unit == DXGraphicsUnit.Pixel ? size * 72f / 96f : unit == DXGraphicsUnit.Inch ? size * 72f : unit == DXGraphicsUnit.Millimeter ? size * 72f / 25.4f : unit == DXGraphicsUnit.Document ? size * 72f / 300f : size, style)
        {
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
