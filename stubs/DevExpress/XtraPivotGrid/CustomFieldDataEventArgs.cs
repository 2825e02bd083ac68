// Stand-in for DevExpress, which no registry serves: asks a handler for an unbound field's value of a data source row.
namespace DevExpress.XtraPivotGrid
{
    public class CustomFieldDataEventArgs : System.EventArgs
    {
        internal CustomFieldDataEventArgs(PivotGridControl pivot, PivotGridField field, int listSourceRowIndex)
        {
            Pivot = pivot;
            Field = field;
            ListSourceRowIndex = listSourceRowIndex;
        }

        private PivotGridControl Pivot { get; }
        public PivotGridField Field { get; }
        public int ListSourceRowIndex { get; }
        public object Value { get; set; }

        public object GetListSourceColumnValue(string columnName) => Pivot.GetListSourceValue(ListSourceRowIndex, columnName);
    }
}
