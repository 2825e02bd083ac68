// Stand-in for DevExpress, which no registry serves: when a list's hot-tracked item becomes the selected one.
namespace DevExpress.XtraEditors
{
    public enum HotTrackSelectMode
    {
        SelectItemOnHotTrack,
        SelectItemOnHotTrackEx,
        SelectItemOnClick
    }
}
