// Stand-in for DevExpress, which no registry serves: keyboard navigation in a grid view.
namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsNavigation
    {
        public bool AutoMoveRowFocus { get; set; } = true;
    }
}
