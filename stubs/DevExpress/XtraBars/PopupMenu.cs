// Stand-in for DevExpress, which no registry serves: a context menu of bar items, shown as a WinForms ContextMenuStrip whose entries click the items, at a point or under the bar item or button that drops it down.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class PopupMenu : Component, ISupportInitialize
    {
        public PopupMenu()
        {
        }

        public PopupMenu(IContainer container)
        {
            container?.Add(this);
        }

        public BarManager Manager { get; set; }
        public string Name { get; set; }
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();

        /// <summary>Shows the menu at the screen point: its items' entries, a sub item as a sub-menu (BarItemStrip.FillMenu).</summary>
        public void ShowPopup(Point screenPoint)
        {
            var menu = new ContextMenuStrip();
            BarItemStrip.FillMenu(menu.Items, LinksPersistInfo);
            menu.Show(screenPoint);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
        public DevExpress.XtraBars.Ribbon.RibbonControl Ribbon { get; set; }
        public DevExpress.Utils.DefaultBoolean DrawMenuSideStrip { get; set; }
        public DevExpress.XtraBars.MenuDrawMode MenuDrawMode { get; set; }
        /// <summary>The items of the menu, as LinksPersistInfo holds them.</summary>
        public MenuItemLinks ItemLinks => new MenuItemLinks(LinksPersistInfo);
    }
}
