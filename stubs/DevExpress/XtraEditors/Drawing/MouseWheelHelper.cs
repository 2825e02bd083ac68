// Stand-in for DevExpress, which no registry serves: how editors take the mouse wheel; kept as set.
namespace DevExpress.XtraEditors.Drawing
{
    public static class MouseWheelHelper
    {
        public static bool SmartMouseWheelProcessing { get; set; } = true;
    }
}
