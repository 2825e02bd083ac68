// Stand-in for DevExpress, which no registry serves: the resource-category options of a scheduler view.
namespace DevExpress.XtraScheduler
{
    public class ResourceCategoriesOptions
    {
        public ResourceDisplayStyle ResourceDisplayStyle { get; set; }
    }
}
