// Stand-in for DevExpress, which no registry serves: a form with a ribbon.
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonForm : XtraForm
    {
        public RibbonControl Ribbon { get; set; }
        /// <summary>Kept as set; the MDI children's bar is WinForms' own here.</summary>
        public bool AllowMdiBar { get; set; }
        /// <summary>The form's status bar, kept as set.</summary>
        public RibbonStatusBar StatusBar { get; set; }
    }
}
