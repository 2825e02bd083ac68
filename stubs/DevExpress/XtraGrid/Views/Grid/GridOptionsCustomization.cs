// Stand-in for DevExpress, which no registry serves: what the user may rearrange in a grid view.
namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsCustomization
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowGroup { get; set; }
        public bool AllowBandMoving { get; set; }

        public bool AllowColumnResizing { get; set; } = true;
    }
}
