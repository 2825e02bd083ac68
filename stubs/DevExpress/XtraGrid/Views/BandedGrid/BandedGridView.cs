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
    }

    public class GridBandCollection : Collection<GridBand>
    {
        public void AddRange(GridBand[] bands)
        {
            foreach (var band in bands) Add(band);
        }
    }
}
