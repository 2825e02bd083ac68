// Stand-in for DevExpress, which no registry serves: what lies under a point of a vertical grid; the stand-in draws no rows, so no row is hit.
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid
{
    public class VGridHitInfo
    {
        public BaseRow Row { get; }

        public int RecordIndex { get; } = -1;
    }
}
