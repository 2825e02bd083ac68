// Stand-in for DevExpress, which no registry serves: the layout options of a table view.
namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsLayout : DevExpress.Utils.OptionsLayoutGrid
    {
    }
}
