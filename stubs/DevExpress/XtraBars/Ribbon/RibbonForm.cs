// Stand-in for DevExpress, which no registry serves: a form with a ribbon and a status bar.
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonForm : XtraForm
    {
        public RibbonControl Ribbon { get; set; }

        public RibbonStatusBar StatusBar { get; set; }
    }
}
