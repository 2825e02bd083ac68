// Stand-in for DevExpress, which no registry serves: a kind of editor drop-down form.
namespace DevExpress.XtraEditors.Popup
{
    public class CheckedPopupContainerForm : PopupContainerForm
    {
        public CheckedPopupContainerForm(CheckedComboBoxEdit ownerEdit) : base(ownerEdit)
        {
        }
    }
}
