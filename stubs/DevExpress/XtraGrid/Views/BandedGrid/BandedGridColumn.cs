// Stand-in for DevExpress, which no registry serves: a column of a banded grid view, shown under its band.
namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridColumn : DevExpress.XtraGrid.Columns.GridColumn
    {
        public GridBand OwnerBand { get; set; }
    }
}
