// Stand-in for DevExpress, which no registry serves: how a picture fits its editor.
namespace DevExpress.XtraEditors.Controls
{
    public enum PictureSizeMode
    {
        Clip,
        Stretch,
        Zoom,
        StretchVertical,
        Squeeze
    }
}
