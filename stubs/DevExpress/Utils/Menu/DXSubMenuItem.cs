// Stand-in for DevExpress, which no registry serves: a menu item that opens a submenu of items.
using System.Collections.ObjectModel;

namespace DevExpress.Utils.Menu
{
    public class DXSubMenuItem : DXMenuItem
    {
        public DXSubMenuItem()
        {
        }

        public DXSubMenuItem(string caption) : base(caption)
        {
        }

        public Collection<DXMenuItem> Items { get; } = new Collection<DXMenuItem>();
    }
}
