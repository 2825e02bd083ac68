// Stand-in for DevExpress, which no registry serves: the settings of a look-up editor whose grid can be searched.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemSearchLookUpEdit : RepositoryItemGridLookUpEdit
    {
        public override string EditorTypeName => "SearchLookUpEdit";
    }
}
