// Stand-in for DevExpress, which no registry serves: how resources are shown (kept as set; no view is drawn).
namespace DevExpress.XtraScheduler
{
    public enum ResourceDisplayStyle
    {
        Default,
        Tabs
    }
}
