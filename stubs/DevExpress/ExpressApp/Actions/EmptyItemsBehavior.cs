// Stand-in for DevExpress, which no registry serves: what a choice action does when it has no items.
namespace DevExpress.ExpressApp.Actions
{
    public enum EmptyItemsBehavior
    {
        None,
        Disable,
        Deactivate
    }
}
