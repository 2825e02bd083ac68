// Stand-in for DevExpress, which no registry serves: a bar button shown with a large image.
namespace DevExpress.XtraBars
{
    public class BarLargeButtonItem : BarButtonItem
    {
    }
}
