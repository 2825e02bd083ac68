// Stand-in for DevExpress, which no registry serves: whether a picture editor's menu offers a camera.
namespace DevExpress.XtraEditors.Controls
{
    public enum CameraMenuItemVisibility
    {
        Auto,
        True,
        False,
        Never
    }
}
