// Stand-in for DevExpress, which no registry serves: the ribbon at the top of a ribbon form: its application button icon.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonControl : Control
    {
        public RibbonControl()
        {
            Dock = DockStyle.Top;
        }

        public Image ApplicationIcon { get; set; }
    }
}
