// Stand-in for DevExpress, which no registry serves: paints column headers: DrawCaption writes a header caption.
using System.Drawing;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraGrid.Drawing
{
    public class HeaderObjectPainter : ObjectPainter
    {
        public void DrawCaption(ObjectInfoArgs info, string caption, Font font, Brush foreBrush, Rectangle bounds, StringFormat format)
        {
            info.Cache?.Graphics.DrawString(caption, font, foreBrush, bounds, format);
        }
    }
}
