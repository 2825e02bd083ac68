// Stand-in for DevExpress, which no registry serves: the settings of a lookup editor whose drop-down is a grid view.
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemGridLookUpEdit : RepositoryItemLookUpEditBase
    {
        public override string EditorTypeName => "GridLookUpEdit";
        public GridView View { get; set; }
    }
}
