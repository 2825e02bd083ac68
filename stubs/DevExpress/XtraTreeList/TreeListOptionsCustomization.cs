// Stand-in for DevExpress, which no registry serves: what a tree list's user may move or resize, kept as set.
namespace DevExpress.XtraTreeList
{
    public class TreeListOptionsCustomization
    {
        public bool AllowBandMoving { get; set; } = true;
        public bool AllowBandResizing { get; set; } = true;
        public bool AllowColumnMoving { get; set; } = true;
    }
}
