// Stand-in for DevExpress, which no registry serves: the settings of a colour editor.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemColorEdit : RepositoryItemPopupBase
    {
        public override string EditorTypeName => "ColorEdit";

        /// <summary>Whether the editor's value is the colour's ARGB integer rather than a Color.</summary>
        public bool StoreColorAsInteger { get; set; }
    }
}
