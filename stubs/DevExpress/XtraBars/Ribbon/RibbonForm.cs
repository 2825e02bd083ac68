// Stand-in for DevExpress, which no registry serves: a form with a ribbon.
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonForm : XtraForm
    {
        public RibbonControl Ribbon { get; set; }
    }
}
