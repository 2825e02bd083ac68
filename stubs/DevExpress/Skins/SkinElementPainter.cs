// Stand-in for DevExpress, which no registry serves: paints a skin element: fills its bounds with the control colour, as the stand-in holds no skin images.
using System.Drawing;
using DevExpress.Utils.Drawing;

namespace DevExpress.Skins
{
    public class SkinElementPainter : ObjectPainter
    {
        public static SkinElementPainter Default { get; } = new SkinElementPainter();

        public override void DrawObject(ObjectInfoArgs e)
        {
            var graphics = e?.Cache?.Graphics;
            if (graphics != null) graphics.FillRectangle(SystemBrushes.ControlDark, e.Bounds);
        }
    }
}
