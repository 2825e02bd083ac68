// Stand-in for DevExpress, which no registry serves: a kind of editor drop-down form.
namespace DevExpress.XtraEditors.Popup
{
    public class PopupContainerForm : PopupBaseForm
    {
        public PopupContainerForm(PopupContainerEdit ownerEdit) : base(ownerEdit)
        {
        }
    }
}
