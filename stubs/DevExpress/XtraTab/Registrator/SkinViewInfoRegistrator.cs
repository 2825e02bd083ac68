// Stand-in for DevExpress, which no registry serves: names a tab control view and makes its painter.
using DevExpress.XtraTab.Drawing;

namespace DevExpress.XtraTab.Registrator
{
    public class SkinViewInfoRegistrator
    {
        public virtual string ViewName => "Skin";

        public virtual BaseTabPainter CreatePainter(IXtraTab tabControl) => new SkinTabPainter(tabControl);
    }
}
