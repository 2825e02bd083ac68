// Stand-in for DevExpress, which no registry serves: how tab headers' text is turned.
namespace DevExpress.XtraTab
{
    public enum TabOrientation
    {
        Default,
        Horizontal
    }
}
