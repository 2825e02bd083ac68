// Stand-in for DevExpress, which no registry serves: the context menu of a grid view's column header.
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Menu
{
    public class GridViewColumnMenu : GridViewMenu
    {
        public GridViewColumnMenu(GridView view) : base(view)
        {
        }

        public GridColumn Column { get; set; }
    }
}
