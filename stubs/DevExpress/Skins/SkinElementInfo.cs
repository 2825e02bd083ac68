// Stand-in for DevExpress, which no registry serves: what a skin element painter paints: the element and its bounds.
using System.Drawing;
using DevExpress.Utils.Drawing;

namespace DevExpress.Skins
{
    public class SkinElementInfo : ObjectInfoArgs
    {
        public SkinElementInfo(SkinElement element, Rectangle bounds)
        {
            Element = element;
            Bounds = bounds;
        }

        public SkinElement Element { get; }
    }
}
