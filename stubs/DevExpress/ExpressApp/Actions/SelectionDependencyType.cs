// Stand-in for DevExpress, which no registry serves: how many selected objects an action needs.
namespace DevExpress.ExpressApp.Actions
{
    public enum SelectionDependencyType
    {
        Independent,
        RequireSingleObject,
        RequireMultipleObjects
    }
}
