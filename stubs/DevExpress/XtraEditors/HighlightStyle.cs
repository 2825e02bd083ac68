// Stand-in for DevExpress, which no registry serves: how a list shows the item under the mouse.
namespace DevExpress.XtraEditors
{
    public enum HighlightStyle
    {
        Default,
        Standard,
        Skinned,
        Selected
    }
}
