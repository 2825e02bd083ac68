// Stand-in for DevExpress, which no registry serves: a kind of editor drop-down form.
namespace DevExpress.XtraEditors.Popup
{
    public class PopupImageComboBoxEditListBoxForm : PopupListBoxForm
    {
        public PopupImageComboBoxEditListBoxForm(ComboBoxEdit ownerEdit) : base(ownerEdit)
        {
        }
    }
}
