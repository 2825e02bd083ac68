// Stand-in for DevExpress, which no registry serves: the settings of a drop-down lookup list.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public override string EditorTypeName => "LookUpEdit";
        public bool PopupSizeable { get; set; }
        public bool ShowFooter { get; set; }
        public int DropDownRows { get; set; }
        public int BestFitRowCount { get; set; }
        public bool ShowHeader { get; set; }
        public bool UseDropDownRowsAsMaxCount { get; set; }
        public string KeyMember { get; set; }
        public int BestFitWidth { get; set; }
        public int PopupWidth { get; set; }
        public System.Drawing.Size PopupFormMinSize { get; set; }
        public int SortColumnIndex { get; set; }
        public DevExpress.XtraEditors.Controls.BestFitMode BestFitMode { get; set; }
        public DevExpress.Utils.DefaultBoolean AcceptEditorTextAsNewValue { get; set; }
        public DevExpress.XtraEditors.Controls.ResizeMode PopupResizeMode { get; set; }
        public DevExpress.XtraEditors.Controls.LookUpColumnInfoCollection Columns { get; } = new DevExpress.XtraEditors.Controls.LookUpColumnInfoCollection();
    }
}
