// Stand-in for DevExpress, which no registry serves: the settings of an editor with a drop-down.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public override string EditorTypeName => "PopupBaseEdit";
    }
}
