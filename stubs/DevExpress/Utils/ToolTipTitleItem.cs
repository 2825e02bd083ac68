// Stand-in for DevExpress, which no registry serves: the title of a tool tip.
namespace DevExpress.Utils
{
    public class ToolTipTitleItem : BaseToolTipItem
    {
    }
}
