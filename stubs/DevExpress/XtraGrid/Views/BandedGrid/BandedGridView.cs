// Stand-in for DevExpress, which no registry serves: a grid view whose columns stand under bands.
using System.Collections.ObjectModel;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridView : GridView
    {
        public BandedGridView()
        {
        }

        public BandedGridView(GridControl grid) : base(grid)
        {
        }

        public GridBandCollection Bands { get; } = new GridBandCollection();

        public int IndicatorWidth { get; set; } = -1;

        /// <summary>What is under a point: as a table view's hit, in the banded view's terms.</summary>
        public new DevExpress.XtraGrid.Views.BandedGrid.ViewInfo.BandedGridHitInfo CalcHitInfo(System.Drawing.Point point)
        {
            var hit = base.CalcHitInfo(point);
            var banded = new DevExpress.XtraGrid.Views.BandedGrid.ViewInfo.BandedGridHitInfo
            {
                RowHandle = hit.RowHandle,
                Column = hit.Column,
                HitPoint = hit.HitPoint,
                InColumn = hit.InColumn
            };
            ((DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo)banded).HitTest = hit.HitTest;
            return banded;
        }
    }

    public class GridBandCollection : Collection<GridBand>
    {
        public void AddRange(GridBand[] bands)
        {
            foreach (var band in bands) Add(band);
        }
    }
}
