// Stand-in for DevExpress, which no registry serves: compares two data source rows by a field for a Custom sort; Handled with Result decides the order.
namespace DevExpress.XtraPivotGrid
{
    public class PivotGridCustomFieldSortEventArgs : System.EventArgs
    {
        internal PivotGridCustomFieldSortEventArgs(PivotGridControl pivot, PivotGridField field, int listSourceRowIndex1, int listSourceRowIndex2, object value1, object value2)
        {
            Pivot = pivot;
            Field = field;
            ListSourceRowIndex1 = listSourceRowIndex1;
            ListSourceRowIndex2 = listSourceRowIndex2;
            Value1 = value1;
            Value2 = value2;
        }

        private PivotGridControl Pivot { get; }
        public PivotGridField Field { get; }
        public int ListSourceRowIndex1 { get; }
        public int ListSourceRowIndex2 { get; }
        public object Value1 { get; }
        public object Value2 { get; }
        public int Result { get; set; }
        public bool Handled { get; set; }

        public object GetListSourceColumnValue(int listSourceRowIndex, string columnName) => Pivot.GetListSourceValue(listSourceRowIndex, columnName);
    }
}
