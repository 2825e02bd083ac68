// Stand-in for DevExpress, which no registry serves: the find panel of a grid view.
namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsFind
    {
        public bool ShowSearchNavButtons { get; set; } = true;
    }
}
