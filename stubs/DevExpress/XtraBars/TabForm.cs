// Stand-in for DevExpress, which no registry serves: a form whose title area is a tab strip (its TabFormControl); the selected page's content fills the rest.
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars
{
    public class TabForm : XtraForm
    {
        public TabFormControl TabFormControl { get; set; }
    }
}
