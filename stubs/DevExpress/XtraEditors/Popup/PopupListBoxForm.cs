// Stand-in for DevExpress, which no registry serves: a kind of editor drop-down form.
namespace DevExpress.XtraEditors.Popup
{
    public class PopupListBoxForm : PopupBaseForm
    {
        public PopupListBoxForm(ComboBoxEdit ownerEdit) : base(ownerEdit)
        {
        }
    }
}
