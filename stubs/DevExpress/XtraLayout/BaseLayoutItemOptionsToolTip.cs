// Stand-in for DevExpress, which no registry serves: the tool tip of a layout item's caption; kept as set.
namespace DevExpress.XtraLayout
{
    public class BaseLayoutItemOptionsToolTip
    {
        public string ToolTip { get; set; }
    }
}
