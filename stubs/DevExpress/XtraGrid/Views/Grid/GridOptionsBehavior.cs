// Stand-in for DevExpress, which no registry serves: whether a grid view's cells can be edited.
namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
    }
}
