// Stand-in for DevExpress, which no registry serves: a splitter between items of a layout.
namespace DevExpress.XtraLayout
{
    public class SplitterItem : BaseLayoutItem
    {
    }
}
