// Stand-in for DevExpress, which no registry serves: the text a field value (a row or column header) is about to show; a handler may replace it.
namespace DevExpress.XtraPivotGrid
{
    public class PivotFieldDisplayTextEventArgs : System.EventArgs
    {
        internal PivotFieldDisplayTextEventArgs(PivotGridControl pivot, PivotGridField field, object value, string displayText, System.Collections.Generic.List<int> rows)
        {
            Pivot = pivot;
            Field = field;
            Value = value;
            DisplayText = displayText;
            Rows = rows;
        }

        private PivotGridControl Pivot { get; }
        private System.Collections.Generic.List<int> Rows { get; }
        public PivotGridField Field { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
        public bool IsColumn => Field != null && Field.Area == PivotArea.ColumnArea;

        public PivotDrillDownDataSource CreateDrillDownDataSource() => new PivotDrillDownDataSource(Pivot, Rows);
    }
}
