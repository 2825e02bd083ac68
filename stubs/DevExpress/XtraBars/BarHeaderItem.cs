// Stand-in for DevExpress, which no registry serves: a caption heading a group of items in a menu.
namespace DevExpress.XtraBars
{
    public class BarHeaderItem : BarItem
    {
    }
}
