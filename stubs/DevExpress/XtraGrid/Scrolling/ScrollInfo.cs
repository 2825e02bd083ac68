// Stand-in for DevExpress, which no registry serves: the scroll bars of a grid view.
namespace DevExpress.XtraGrid.Scrolling
{
    public class ScrollInfo
    {
    }
}
