// Stand-in for DevExpress, which no registry serves: the string format a text brick is drawn with.
using System.Drawing;

namespace DevExpress.XtraPrinting
{
    public class BrickStringFormat
    {
        public BrickStringFormat(StringFormat value)
        {
        }

        public static BrickStringFormat Create(TextAlignment alignment, bool wordWrap)
        {
            var format = new StringFormat();
            if (!wordWrap) format.FormatFlags |= StringFormatFlags.NoWrap;
            var name = alignment.ToString();
            format.Alignment = name.EndsWith("Center") ? StringAlignment.Center : name.EndsWith("Right") ? StringAlignment.Far : StringAlignment.Near;
            format.LineAlignment = name.StartsWith("Middle") ? StringAlignment.Center : name.StartsWith("Bottom") ? StringAlignment.Far : StringAlignment.Near;
            return new BrickStringFormat(format);
        }
    }
}
