// Stand-in for DevExpress, which no registry serves: an empty space of a layout.
namespace DevExpress.XtraLayout
{
    public class EmptySpaceItem : BaseLayoutItem
    {
    }
}
