// Stand-in for DevExpress, which no registry serves: a column of a layout (card) view.
namespace DevExpress.XtraGrid.Columns
{
    public class LayoutViewColumn : GridColumn
    {
    }
}
