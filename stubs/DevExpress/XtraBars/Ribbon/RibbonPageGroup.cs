// Stand-in for DevExpress, which no registry serves: a group of items on a ribbon page.
using System.ComponentModel;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonPageGroup : Component
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public bool AllowTextClipping { get; set; }
        public DevExpress.Utils.DefaultBoolean CaptionButtonVisible { get; set; }
        public bool ShowCaptionButton { get; set; }
        public bool Visible { get; set; } = true;
        public string KeyTip { get; set; }
        public DevExpress.XtraBars.Ribbon.RibbonPageGroupState State { get; set; }
        /// <summary>Where the group goes when its page is merged into another ribbon; kept as set.</summary>
        public int MergeOrder { get; set; }
    }
}
