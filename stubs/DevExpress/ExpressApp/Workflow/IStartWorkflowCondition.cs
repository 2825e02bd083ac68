// Stand-in for DevExpress, which no registry serves: a condition under which a workflow definition starts.
namespace DevExpress.ExpressApp.Workflow
{
    public interface IStartWorkflowCondition
    {
    }
}
