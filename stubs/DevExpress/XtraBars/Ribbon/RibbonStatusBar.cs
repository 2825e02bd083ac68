// Stand-in for DevExpress, which no registry serves: the status bar at the bottom of a ribbon form.
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonStatusBar : StatusStrip
    {
        public RibbonControl Ribbon { get; set; }
    }
}
