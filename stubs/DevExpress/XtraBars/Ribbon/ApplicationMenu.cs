// Stand-in for DevExpress, which no registry serves: the menu of a ribbon's application button; shown as a context menu whose entries click its items.
using System.ComponentModel;

namespace DevExpress.XtraBars.Ribbon
{
    public class ApplicationMenu : PopupMenu
    {
        public ApplicationMenu()
        {
        }

        public ApplicationMenu(IContainer container) : base(container)
        {
        }

        public RibbonControl Ribbon { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public DevExpress.XtraBars.MenuDrawMode MenuDrawMode { get; set; }
        public ApplicationMenuAppearances MenuAppearance { get; } = new ApplicationMenuAppearances();
    }
}
