// Stand-in for DevExpress, which no registry serves: the settings of a check editor; its text is the caption with a check mark for true.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public override string EditorTypeName => "CheckEdit";
        public string Caption { get; set; } = "";

        public override string GetDisplayText(object editValue)
        {
            var mark = Equals(editValue, ValueChecked) ? "[x]" : "[ ]";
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
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public DevExpress.XtraEditors.Controls.CheckBoxOptions CheckBoxOptions { get; } = new DevExpress.XtraEditors.Controls.CheckBoxOptions();
        /// <summary>The edit values that stand for checked and unchecked (true and false unless set).</summary>
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;

        public DevExpress.XtraEditors.Controls.CheckStyles CheckStyle { get; set; }
        public System.Drawing.Image PictureChecked { get; set; }
        public System.Drawing.Image PictureUnchecked { get; set; }

        public CheckEditImageOptions ImageOptions { get; } = new CheckEditImageOptions();

        public event DevExpress.XtraEditors.Controls.ChangingEventHandler EditValueChanging;
    }
}
