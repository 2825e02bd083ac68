// Stand-in for DevExpress, which no registry serves: the settings of a hyperlink editor.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
        public override string EditorTypeName => "HyperLinkEdit";
    }
}
