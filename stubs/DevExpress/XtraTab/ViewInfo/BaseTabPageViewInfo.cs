// Stand-in for DevExpress, which no registry serves: a tab header: its page, bounds and whether it is the active one.
using System.Drawing;

namespace DevExpress.XtraTab.ViewInfo
{
    public class BaseTabPageViewInfo
    {
        public BaseTabPageViewInfo(XtraTabPage page, Rectangle bounds, bool isActiveState)
        {
            Page = page;
            Bounds = bounds;
            IsActiveState = isActiveState;
        }

        public XtraTabPage Page { get; }
        public Rectangle Bounds { get; }
        public bool IsActiveState { get; }
    }
}
