// Stand-in for DevExpress, which no registry serves: a shown row of a table view.
namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridRowInfo
    {
        public GridRowInfo(GridView view, int rowHandle)
        {
            View = view;
            RowHandle = rowHandle;
        }

        public GridView View { get; }
        public int RowHandle { get; }
    }
}
