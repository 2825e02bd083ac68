// Stand-in for DevExpress, which no registry serves: when a tab control shows its header buttons; kept as set.
namespace DevExpress.XtraTab
{
    public enum TabButtonShowMode
    {
        Default,
        Always,
        WhenNeeded,
        Never
    }
}
