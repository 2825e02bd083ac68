// Stand-in for DevExpress, which no registry serves: a context menu of bar items, shown as a WinForms ContextMenuStrip whose entries click the items.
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

        public void ShowPopup(Point screenPoint)
        {
            var menu = new ContextMenuStrip();
            foreach (var link in LinksPersistInfo)
            {
                var item = link.Item;
                if (item.Visibility == BarItemVisibility.Never) continue;
                if (link.BeginGroup && menu.Items.Count > 0) menu.Items.Add(new ToolStripSeparator());
                menu.Items.Add(item.Caption, null, (s, e) => item.PerformClick());
            }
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
