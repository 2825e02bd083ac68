// Stand-in for DevExpress, which no registry serves: a data field summary of the Custom type: the handler works it out from the rows and sets CustomValue.
namespace DevExpress.XtraPivotGrid
{
    public class PivotGridCustomSummaryEventArgs : System.EventArgs
    {
        internal PivotGridCustomSummaryEventArgs(PivotGridControl pivot, PivotGridField dataField, System.Collections.Generic.List<int> rows)
        {
            Pivot = pivot;
            DataField = dataField;
            Rows = rows;
        }

        private PivotGridControl Pivot { get; }
        private System.Collections.Generic.List<int> Rows { get; }
        public PivotGridField DataField { get; }
        public object CustomValue { get; set; }

        public PivotDrillDownDataSource CreateDrillDownDataSource() => new PivotDrillDownDataSource(Pivot, Rows);
    }
}
