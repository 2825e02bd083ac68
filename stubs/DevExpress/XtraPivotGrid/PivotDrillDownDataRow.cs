// Stand-in for DevExpress, which no registry serves: one data source row under a pivot cell; its values by field.
namespace DevExpress.XtraPivotGrid
{
    public class PivotDrillDownDataRow
    {
        private readonly PivotGridControl _pivot;

        internal PivotDrillDownDataRow(PivotGridControl pivot, int listSourceRowIndex)
        {
            _pivot = pivot;
            ListSourceRowIndex = listSourceRowIndex;
        }

        public int ListSourceRowIndex { get; }

        public object this[PivotGridField field] => _pivot.GetListSourceValue(ListSourceRowIndex, field);
        public object this[string fieldName] => _pivot.GetListSourceValue(ListSourceRowIndex, fieldName);
    }
}
