// Stand-in for DevExpress, which no registry serves: the service that finds workflow definitions by their unique id.
namespace DevExpress.ExpressApp.Workflow
{
    public interface IWorkflowDefinitionProvider
    {
        IWorkflowDefinition FindDefinition(string uniqueId);
    }
}
