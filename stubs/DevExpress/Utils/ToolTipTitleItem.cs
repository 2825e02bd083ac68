// Stand-in for DevExpress, which no registry serves: the title of a tool tip.
namespace DevExpress.Utils
{
    public class ToolTipTitleItem : BaseToolTipItem
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public System.Drawing.Image Image { get; set; }
    }
}
