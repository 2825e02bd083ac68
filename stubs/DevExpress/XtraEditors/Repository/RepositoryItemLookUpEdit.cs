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
        /// <summary>A column for each field of the data source's rows (of its first row's type).</summary>
        public void PopulateColumns()
        {
            Columns.Clear();
            var list = System.Windows.Forms.ListBindingHelper.GetList(DataSource) as System.Collections.IEnumerable;
            object first = null;
            if (list != null) foreach (var row in list) { first = row; break; }
            if (first == null) return;
            foreach (System.ComponentModel.PropertyDescriptor p in System.ComponentModel.TypeDescriptor.GetProperties(first))
                Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo(p.Name, p.Name));
        }
        public DevExpress.XtraEditors.Controls.SearchMode SearchMode { get; set; }
        public bool ShowPopupShadow { get; set; } = true;
        /// <summary>The value of a member of the list's row at the index.</summary>
        public object GetDataSourceValue(string fieldName, int rowIndex) { var list = System.Windows.Forms.ListBindingHelper.GetList(DataSource) as System.Collections.IList; if (list == null || rowIndex < 0 || rowIndex >= list.Count) return null; var row = list[rowIndex]; return string.IsNullOrEmpty(fieldName) ? row : System.ComponentModel.TypeDescriptor.GetProperties(row)[fieldName]?.GetValue(row); }

        public DevExpress.Utils.AppearanceObject AppearanceDropDownHeader { get; } = new DevExpress.Utils.AppearanceObject();
        public bool ImmediatePopup { get; set; }
        public DevExpress.XtraEditors.PopupWidthMode PopupWidthMode { get; set; }
    }
}
