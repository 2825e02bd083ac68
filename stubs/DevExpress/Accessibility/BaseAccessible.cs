// Stand-in for DevExpress, which no registry serves: what accessibility clients are told about an editor; nothing asks here.
namespace DevExpress.Accessibility
{
    public class BaseAccessible
    {
    }
}
