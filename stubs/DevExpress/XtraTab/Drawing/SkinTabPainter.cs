// Stand-in for DevExpress, which no registry serves: paints a tab control's headers in the skin's style.
namespace DevExpress.XtraTab.Drawing
{
    public class SkinTabPainter : BaseTabPainter
    {
        public SkinTabPainter(IXtraTab tabControl) : base(tabControl)
        {
        }
    }
}
