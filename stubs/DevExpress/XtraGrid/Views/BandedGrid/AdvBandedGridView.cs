// Stand-in for DevExpress, which no registry serves: a banded view whose columns may stand in several rows of a band.
namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class AdvBandedGridView : BandedGridView
    {
        public AdvBandedGridView()
        {
        }

        public AdvBandedGridView(GridControl grid) : base(grid)
        {
        }

        protected override string ViewName => "AdvBandedGridView";
    }
}
