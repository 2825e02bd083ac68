// Stand-in for DevExpress, which no registry serves: a page of a navigation pane or frame: a panel with a caption and an image.
using System.Windows.Forms;

namespace DevExpress.XtraBars.Navigation
{
    public class NavigationPageBase : Panel
    {
        public string Caption { get; set; }
        /// <summary>The text of the page's button in its pane (the caption when not set).</summary>
        public string PageText { get; set; }

        public NavigationPageImageOptions ImageOptions { get; } = new NavigationPageImageOptions();
    }
}
