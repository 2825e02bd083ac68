// Stand-in for DevExpress, which no registry serves: the drop-down of an enumeration member's values, opened by its button.
using DevExpress.XtraEditors;

namespace DevExpress.ExpressApp.Win.Editors
{
    public class EnumEdit : ImageComboBoxEdit
    {
        public EnumEdit()
        {
            Properties.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo));
        }
    }
}
