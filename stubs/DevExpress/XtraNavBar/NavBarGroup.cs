// Stand-in for DevExpress, which no registry serves: a group of a navigation bar with the links it shows.
using DevExpress.Utils;

namespace DevExpress.XtraNavBar
{
    public class NavBarGroup
    {
        public NavBarGroup()
        {
            ItemLinks = new NavBarItemLinkCollection(this);
        }

        public string Name { get; set; }
        public string Caption { get; set; }
        public bool Expanded { get; set; }
        public NavBarItemLinkCollection ItemLinks { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceBackground { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHotTracked { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
    }
}
