// Stand-in for DevExpress, which no registry serves: the settings of a text editor whose text is edited in a drop-down memo.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemMemoExEdit : RepositoryItemPopupBase
    {
        public override string EditorTypeName => "MemoExEdit";
        public bool ShowIcon { get; set; }
        public System.Windows.Forms.ScrollBars ScrollBars { get; set; }
    }
}
