// Stand-in for DevExpress, which no registry serves: the settings of a look-up editor whose grid can be searched.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemSearchLookUpEdit : RepositoryItemGridLookUpEdit
    {
        public override string EditorTypeName => "SearchLookUpEdit";
        public DevExpress.XtraGrid.Views.Grid.GridView PopupView { get; set; }
        public DevExpress.XtraEditors.Controls.BestFitMode BestFitMode { get; set; }
        public System.Drawing.Size PopupFormMinSize { get; set; }
    }
}
