// Stand-in for DevExpress, which no registry serves: measures text as the grid draws it.
using System.Drawing;

namespace DevExpress.Utils.Text
{
    public static class TextUtils
    {
        public static Size GetStringSize(Graphics g, string text, Font font)
        {
            return Size.Ceiling(g.MeasureString(text ?? string.Empty, font ?? SystemFonts.DefaultFont));
        }
    }
}
