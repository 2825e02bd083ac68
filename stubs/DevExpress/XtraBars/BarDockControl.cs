// Stand-in for DevExpress, which no registry serves: the edge of a form where bars dock, on a WinForms Control.
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarDockControl : Control
    {
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.XtraBars.BarManager Manager { get; set; }
    }
}
