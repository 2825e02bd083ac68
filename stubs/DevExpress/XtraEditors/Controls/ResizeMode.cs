// Stand-in for DevExpress, which no registry serves: how a drop-down is resized.
namespace DevExpress.XtraEditors.Controls
{
    public enum ResizeMode
    {
        Default,
        FrameResize,
        LiveResize
    }
}
