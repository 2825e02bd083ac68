// Stand-in for DevExpress, which no registry serves: what a pivot grid shows: headers and totals.
namespace DevExpress.XtraPivotGrid
{
    public class PivotGridOptionsView
    {
        public bool ShowColumnGrandTotals { get; set; } = true;
        public bool ShowRowGrandTotals { get; set; } = true;
        public bool ShowColumnGrandTotalHeader { get; set; } = true;
        public bool ShowRowGrandTotalHeader { get; set; } = true;
        public bool ShowRowTotals { get; set; } = true;
        public bool ShowColumnTotals { get; set; } = true;
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ShowDataHeaders { get; set; } = true;
        public bool ShowFilterHeaders { get; set; } = true;
        public bool ShowRowHeaders { get; set; } = true;
        public PivotRowTotalsLocation RowTotalsLocation { get; set; } = PivotRowTotalsLocation.Far;
        public PivotTotalsLocation ColumnTotalsLocation { get; set; } = PivotTotalsLocation.Far;

        public bool DrawFocusedCellRect { get; set; } = true;
    }
}
