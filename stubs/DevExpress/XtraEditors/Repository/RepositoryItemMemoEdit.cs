// Stand-in for DevExpress, which no registry serves: the settings of a multi-line text editor.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public override string EditorTypeName => "MemoEdit";

        public bool WordWrap { get; set; } = true;
        public int LinesCount { get; set; }
        public System.Windows.Forms.ScrollBars ScrollBars { get; set; }
    }
}
