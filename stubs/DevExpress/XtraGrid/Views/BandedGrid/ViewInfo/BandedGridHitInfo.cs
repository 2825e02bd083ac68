// Stand-in for DevExpress, which no registry serves: what is under a point of a banded view.
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.BandedGrid.ViewInfo
{
    public class BandedGridHitInfo : GridHitInfo
    {
        public new BandedGridHitTest HitTest
        {
            get
            {
                switch (((GridHitInfo)this).HitTest)
                {
                    case GridHitTest.ColumnButton: return BandedGridHitTest.ColumnButton;
                    case GridHitTest.RowCell: return BandedGridHitTest.RowCell;
                    case GridHitTest.Row: return BandedGridHitTest.Row;
                    case GridHitTest.RowIndicator: return BandedGridHitTest.RowIndicator;
                    case GridHitTest.Column: return BandedGridHitTest.Column;
                    case GridHitTest.GroupPanel: return BandedGridHitTest.GroupPanel;
                    case GridHitTest.EmptyRow: return BandedGridHitTest.EmptyRow;
                    default: return BandedGridHitTest.None;
                }
            }
        }

        public GridBand Band { get; set; }
    }
}
