// Stand-in for DevExpress, which no registry serves: handles the mouse and keys of a table view.
using DevExpress.XtraGrid.Views.Base.Handler;

namespace DevExpress.XtraGrid.Views.Grid.Handler
{
    public class GridHandler : BaseViewHandler
    {
        public GridHandler(GridView view) : base(view)
        {
        }
    }
}
