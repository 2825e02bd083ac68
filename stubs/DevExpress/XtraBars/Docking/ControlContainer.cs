// Stand-in for DevExpress, which no registry serves: the client area of a dock panel.
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    public class ControlContainer : Panel
    {
    }
}
