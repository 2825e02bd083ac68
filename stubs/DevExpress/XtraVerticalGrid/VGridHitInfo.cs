// Stand-in for DevExpress, which no registry serves: what lies under a point of a vertical grid: the row, and the record whose value is there (-1 for none).
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid
{
    public class VGridHitInfo
    {
        internal VGridHitInfo(BaseRow row, int recordIndex)
        {
            Row = row;
            RecordIndex = recordIndex;
        }

        public BaseRow Row { get; }

        public int RecordIndex { get; } = -1;
    }
}
