// Stand-in for DevExpress, which no registry serves: display options of a vertical grid; they keep what is set.
namespace DevExpress.XtraVerticalGrid
{
    public class VGridOptionsView
    {
        public bool AutoScaleBands { get; set; }
        public int LevelIndent { get; set; } = 1;
        public bool ShowRootCategories { get; set; } = true;
        public bool ShowCollapseButtons { get; set; } = true;
        public DevExpress.Utils.DefaultBoolean AllowReadOnlyRowAppearance { get; set; }

        public bool FixRowHeaderPanelWidth { get; set; }
    }
}
