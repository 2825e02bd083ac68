// Stand-in for DevExpress, which no registry serves: the card view of a grid's rows: a card per row, each field's caption and value.
namespace DevExpress.XtraGrid.Views.Layout
{
    public class LayoutView : DevExpress.XtraGrid.Views.Base.ColumnView
    {
    }
}
