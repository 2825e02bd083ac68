// Stand-in for DevExpress, which no registry serves: a cell of a pivot grid: its data field, value and the data source rows under it.
namespace DevExpress.XtraPivotGrid
{
    public class PivotCellEventArgs : System.EventArgs
    {
        internal PivotCellEventArgs(PivotGridControl pivot, PivotGridField dataField, object value, System.Collections.Generic.List<int> rows, System.Collections.Generic.IList<object> rowValues, System.Collections.Generic.IList<object> columnValues)
        {
            Pivot = pivot;
            DataField = dataField;
            Value = value;
            Rows = rows;
            RowValues = rowValues;
            ColumnValues = columnValues;
        }

        internal PivotGridControl Pivot { get; }
        internal System.Collections.Generic.List<int> Rows { get; }
        internal System.Collections.Generic.IList<object> RowValues { get; }
        internal System.Collections.Generic.IList<object> ColumnValues { get; }
        public PivotGridField DataField { get; }
        public object Value { get; }

        public PivotDrillDownDataSource CreateDrillDownDataSource() => new PivotDrillDownDataSource(Pivot, Rows);

        /// <summary>The summary of another data field over the same rows.</summary>
        public object GetCellValue(PivotGridField dataField) => Pivot.Summarize(dataField, Rows);

        /// <summary>The summary of a data field over the cell's whole row.</summary>
        public object GetRowGrandTotal(PivotGridField dataField) => Pivot.Summarize(dataField, Pivot.RowsMatching(RowValues, null));

        /// <summary>The summary of a data field over the cell's whole column.</summary>
        public object GetColumnGrandTotal(PivotGridField dataField) => Pivot.Summarize(dataField, Pivot.RowsMatching(null, ColumnValues));
    }
}
