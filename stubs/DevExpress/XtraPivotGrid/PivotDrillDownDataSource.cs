// Stand-in for DevExpress, which no registry serves: the data source rows under a pivot cell.
namespace DevExpress.XtraPivotGrid
{
    public class PivotDrillDownDataSource
    {
        private readonly PivotGridControl _pivot;
        private readonly System.Collections.Generic.List<int> _rows;

        internal PivotDrillDownDataSource(PivotGridControl pivot, System.Collections.Generic.List<int> rows)
        {
            _pivot = pivot;
            _rows = rows;
        }

        public int RowCount => _rows.Count;

        public PivotDrillDownDataRow this[int index] => new PivotDrillDownDataRow(_pivot, _rows[index]);

        public object GetValue(int index, PivotGridField field) => this[index][field];
    }
}
