// Stand-in for DevExpress, which no registry serves: when an auto-hidden panel slides out.
namespace DevExpress.XtraBars.Docking
{
    public enum AutoHiddenPanelShowMode
    {
        Default,
        MouseClick,
        MouseHover
    }
}
