// Stand-in for DevExpress, which no registry serves: paints an indicator cell as the grid does: its background and text.
using System.Drawing;

namespace DevExpress.Utils.Drawing
{
    public class IndicatorObjectPainter : ObjectPainter
    {
        public override void DrawObject(ObjectInfoArgs e)
        {
            var graphics = e?.Cache?.Graphics;
            if (graphics == null) return;
            graphics.FillRectangle(SystemBrushes.Control, e.Bounds);
            if (e is IndicatorObjectInfoArgs info && !string.IsNullOrEmpty(info.DisplayText))
                graphics.DrawString(info.DisplayText, SystemFonts.DefaultFont, SystemBrushes.ControlText, e.Bounds);
        }
    }
}
