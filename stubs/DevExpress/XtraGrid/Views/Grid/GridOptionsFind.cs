// Stand-in for DevExpress, which no registry serves: the find panel of a grid view.
namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsFind
    {
        public bool ShowSearchNavButtons { get; set; } = true;
        public bool AllowFindPanel { get; set; }
        public bool AlwaysVisible { get; set; }
        public DevExpress.XtraEditors.FindMode FindMode { get; set; }
        public int FindDelay { get; set; } = 1000;
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowFindButton { get; set; } = true;

        public bool ShowClearButton { get; set; } = true;
    }
}
