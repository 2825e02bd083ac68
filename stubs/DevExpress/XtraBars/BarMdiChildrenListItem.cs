// Stand-in for DevExpress, which no registry serves: a bar item listing the MDI children of its form.
namespace DevExpress.XtraBars
{
    public class BarMdiChildrenListItem : BarItem
    {
    }
}
