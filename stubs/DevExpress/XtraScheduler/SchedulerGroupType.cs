// Stand-in for DevExpress, which no registry serves: how a scheduler groups its columns (kept as set; no view is drawn).
namespace DevExpress.XtraScheduler
{
    public enum SchedulerGroupType
    {
        None,
        Date,
        Resource
    }
}
