// Stand-in for DevExpress, which no registry serves: the shown rows of a table view, each with its cells' values, appearance and bounds on screen.
namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridRowInfoCollection
    {
        private readonly GridView _view;

        public GridRowInfoCollection(GridView view)
        {
            _view = view;
        }

        /// <summary>The row shown under the handle; null when it is not a shown data row.</summary>
        public GridRowInfo GetInfoByHandle(int rowHandle) => _view.IsDataRow(rowHandle) ? new GridDataRowInfo(_view, rowHandle) : null;
    }
}
