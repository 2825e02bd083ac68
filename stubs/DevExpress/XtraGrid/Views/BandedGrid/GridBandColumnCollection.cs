// Stand-in for DevExpress, which no registry serves: the columns under a band.
using System.Collections.ObjectModel;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class GridBandColumnCollection : Collection<BandedGridColumn>
    {
    }
}
