// Stand-in for DevExpress, which no registry serves: the settings of a time editor.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
        public DevExpress.Utils.KeyShortcut CloseUpKey { get; set; }
        public DevExpress.XtraEditors.Controls.PopupBorderStyles PopupBorderStyle { get; set; }
        public override string EditorTypeName => "TimeEdit";
    }
}
