// Stand-in for DevExpress, which no registry serves: paints an indicator cell as the grid does: its background and text.
using System.Drawing;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraGrid.Views.Grid.Drawing
{
    public class IndicatorObjectPainter
    {
        private readonly GraphicsCache _cache;

        public IndicatorObjectPainter(GraphicsCache cache)
        {
            _cache = cache;
        }

        public void DrawObject(IndicatorObjectInfoArgs info)
        {
            if (_cache?.Graphics == null) return;
            _cache.Graphics.FillRectangle(SystemBrushes.Control, info.Bounds);
            if (!string.IsNullOrEmpty(info.DisplayText))
                _cache.Graphics.DrawString(info.DisplayText, SystemFonts.DefaultFont, SystemBrushes.ControlText, info.Bounds);
        }
    }
}
