// Stand-in for DevExpress, which no registry serves: what the user may do with one grid column.
namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool FixedWidth { get; set; }
        public bool AllowSize { get; set; }
        public DevExpress.Utils.DefaultBoolean AllowSort { get; set; }
        public DevExpress.Utils.DefaultBoolean ImmediateUpdateRowPosition { get; set; }
        public DevExpress.Utils.DefaultBoolean Printable { get; set; }
        public bool ShowCaption { get; set; }
        public bool ShowInCustomizationForm { get; set; }
        public bool ShowInExpressionEditor { get; set; }
        public bool TabStop { get; set; }
        public bool AllowFocus { get; set; }
        public DevExpress.Utils.DefaultBoolean AllowGroup { get; set; }
        public bool AllowIncrementalSearch { get; set; }
        public DevExpress.Utils.DefaultBoolean AllowMerge { get; set; }
        public bool AllowMove { get; set; }
        public bool AllowShowHide { get; set; }
    }
}
