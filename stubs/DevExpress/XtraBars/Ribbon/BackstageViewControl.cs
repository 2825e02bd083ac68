// Stand-in for DevExpress, which no registry serves: the full-window menu a ribbon's application button opens.
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    public class BackstageViewControl : Panel
    {
    }
}
