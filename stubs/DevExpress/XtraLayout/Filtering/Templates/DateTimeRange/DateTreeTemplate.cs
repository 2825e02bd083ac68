// Stand-in for DevExpress, which no registry serves: the date filter template that lists dates as a tree.
namespace DevExpress.XtraLayout.Filtering.Templates.DateTimeRange
{
    public class DateTreeTemplate : System.Windows.Forms.UserControl
    {
    }
}
