// Stand-in for DevExpress, which no registry serves: whether a dock panel is shown, hidden or auto-hidden.
namespace DevExpress.XtraBars.Docking
{
    public enum DockVisibility
    {
        Visible,
        Hidden,
        AutoHide
    }
}
