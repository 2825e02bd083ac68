// Stand-in for DevExpress, which no registry serves: a text of a tool tip.
namespace DevExpress.Utils
{
    public class ToolTipItem : BaseToolTipItem
    {
        public int LeftIndent { get; set; }
    }
}
