// Stand-in for DevExpress, which no registry serves: the columns under a band.
using System.Collections.ObjectModel;
using System.Linq;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class GridBandColumnCollection : Collection<BandedGridColumn>
    {
        public int VisibleColumnCount => this.Count(c => c.Visible);

        /// <summary>Puts a column of the band at a new place among its columns.</summary>
        public void MoveTo(int newIndex, BandedGridColumn column)
        {
            Remove(column);
            Insert(System.Math.Max(0, System.Math.Min(newIndex, Count)), column);
        }

        /// <summary>Adds a column given as a grid column; it must be a banded column.</summary>
        public void Add(DevExpress.XtraGrid.Columns.GridColumn column) => base.Add((BandedGridColumn)column);
    }
}
