// Stand-in for DevExpress, which no registry serves: which mouse action opens a grid cell's editor.
namespace DevExpress.Utils
{
    public enum EditorShowMode
    {
        Default,
        MouseDownFocused,
        MouseUp,
        MouseDown
    }
}
