// Stand-in for DevExpress, which no registry serves: an entry of a navigation bar that groups link to.
using DevExpress.Utils;

namespace DevExpress.XtraNavBar
{
    public class NavBarItem
    {
        public string Name { get; set; }
        public string Caption { get; set; }
        public object Tag { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHotTracked { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
    }
}
