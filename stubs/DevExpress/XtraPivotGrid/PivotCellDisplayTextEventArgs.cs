// Stand-in for DevExpress, which no registry serves: a pivot cell's text about to be shown; a handler may replace it.
namespace DevExpress.XtraPivotGrid
{
    public class PivotCellDisplayTextEventArgs : PivotCellEventArgs
    {
        internal PivotCellDisplayTextEventArgs(PivotCellEventArgs cell, string displayText)
            : base(cell.Pivot, cell.DataField, cell.Value, cell.Rows, cell.RowValues, cell.ColumnValues)
        {
            DisplayText = displayText;
        }

        public string DisplayText { get; set; }
    }
}
