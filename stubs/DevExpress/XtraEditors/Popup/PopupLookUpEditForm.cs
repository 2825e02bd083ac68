// Stand-in for DevExpress, which no registry serves: a kind of editor drop-down form.
namespace DevExpress.XtraEditors.Popup
{
    public class PopupLookUpEditForm : PopupBaseForm
    {
        public PopupLookUpEditForm(LookUpEdit ownerEdit) : base(ownerEdit)
        {
        }
    }
}
