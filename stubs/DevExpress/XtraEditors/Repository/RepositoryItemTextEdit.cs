// Stand-in for DevExpress, which no registry serves: the settings of a text editor.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTextEdit : RepositoryItem
    {
        public override string EditorTypeName => "TextEdit";
    }
}
