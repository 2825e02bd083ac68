// Stand-in for DevExpress, which no registry serves: the view options of a scheduler.
namespace DevExpress.XtraScheduler
{
    public class SchedulerOptionsView
    {
        public ResourceCategoriesOptions ResourceCategories { get; } = new ResourceCategoriesOptions();
    }
}
