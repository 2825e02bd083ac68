// Stand-in for DevExpress, which no registry serves: whether a grid view's cells can be edited.
namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsBehavior
    {
        public bool KeepFocusedRowOnUpdate { get; set; } = true;
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public DevExpress.Utils.DefaultBoolean AllowAddRows { get; set; }
        public DevExpress.Utils.DefaultBoolean AllowDeleteRows { get; set; }
        public bool AutoExpandAllGroups { get; set; }
        public DevExpress.Utils.DefaultBoolean AllowPixelScrolling { get; set; }
        public bool AutoUpdateTotalSummary { get; set; }
        public bool AllowIncrementalSearch { get; set; }
        public DevExpress.Utils.EditorShowMode EditorShowMode { get; set; }

        public bool FocusLeaveOnTab { get; set; }

        public bool ImmediateUpdateRowPosition { get; set; } = true;
    }
}
