// Stand-in for DevExpress, which no registry serves: the cells of a pivot grid: the focused one.
namespace DevExpress.XtraPivotGrid
{
    public class PivotGridCells
    {
        private readonly PivotGridControl _pivot;

        internal PivotGridCells(PivotGridControl pivot)
        {
            _pivot = pivot;
        }

        /// <summary>The focused cell; null when no data cell has the focus.</summary>
        public PivotCellEventArgs GetFocusedCellInfo() => _pivot.FocusedCellInfo();
    }
}
