// Stand-in for DevExpress, which no registry serves: an item of a tool tip.
namespace DevExpress.Utils
{
    public class BaseToolTipItem
    {
        public string Text { get; set; }
    }
}
