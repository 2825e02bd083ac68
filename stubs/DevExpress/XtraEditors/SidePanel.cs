// Stand-in for DevExpress, which no registry serves: a panel docked at a side of its container.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class SidePanel : Panel
    {
        /// <summary>Raised when the user starts resizing the panel over its neighbours.</summary>
        public event System.EventHandler OverlayResizeEnter;
    }
}
