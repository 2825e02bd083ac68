// Stand-in for DevExpress, which no registry serves: a separator line between items of a layout.
namespace DevExpress.XtraLayout
{
    public class SimpleSeparator : BaseLayoutItem
    {
    }
}
