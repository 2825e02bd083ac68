// Stand-in for DevExpress, which no registry serves: the drop-down of an enumeration member's values.
using DevExpress.XtraEditors;

namespace DevExpress.ExpressApp.Win.Editors
{
    public class EnumEdit : ImageComboBoxEdit
    {
    }
}
