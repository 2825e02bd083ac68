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
        public bool AllowGrayed { get; set; }
        /// <summary>The radio group the check belongs to; -1 for none.</summary>
        public int RadioGroupIndex { get; set; } = -1;
        public bool IsRadioButton => RadioGroupIndex >= 0;
        public event System.EventHandler CheckedChanged;
    }
}
