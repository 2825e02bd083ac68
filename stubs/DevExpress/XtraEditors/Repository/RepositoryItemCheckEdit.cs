// Stand-in for DevExpress, which no registry serves: the settings of a check editor; its text is the caption with a check mark for true.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public override string EditorTypeName => "CheckEdit";
        public string Caption { get; set; } = "";

        public override string GetDisplayText(object editValue)
        {
            var mark = editValue is bool value && value ? "[x]" : "[ ]";
            return string.IsNullOrEmpty(Caption) ? mark : mark + " " + Caption;
        }
        public DevExpress.Utils.HorzAlignment GlyphAlignment { get; set; }
        public DevExpress.XtraEditors.Controls.EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public DevExpress.XtraEditors.Controls.StyleIndeterminate NullStyle { get; set; }
        public bool ValueGrayed { get; set; }
    }
}
