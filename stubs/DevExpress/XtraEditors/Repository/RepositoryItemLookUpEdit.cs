// Stand-in for DevExpress, which no registry serves: the settings of a drop-down lookup list.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public override string EditorTypeName => "LookUpEdit";
    }
}
