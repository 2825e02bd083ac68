// Stand-in for DevExpress, which no registry serves: a context menu of a grid view: its items.
using System.Collections.ObjectModel;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Menu
{
    public class GridViewMenu
    {
        public GridViewMenu(GridView view)
        {
            View = view;
        }

        public GridView View { get; }
        public Collection<DXMenuItem> Items { get; } = new Collection<DXMenuItem>();
    }
}
