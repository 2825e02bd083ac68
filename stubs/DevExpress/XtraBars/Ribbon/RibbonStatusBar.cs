// Stand-in for DevExpress, which no registry serves: the status bar at the bottom of a ribbon form.
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonStatusBar : StatusStrip
    {
        public RibbonControl Ribbon { get; set; }

        public bool AutoHeight { get; set; }

        /// <summary>Each item added is shown as a label with its caption.</summary>
        public BarItemLinkCollection ItemLinks => itemLinks ?? (itemLinks = new BarItemLinkCollection(item => Items.Add(new ToolStripStatusLabel(item.Caption))));

        private BarItemLinkCollection itemLinks;
    }
}
