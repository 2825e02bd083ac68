// Stand-in for DevExpress, which no registry serves: a stored workflow definition.
namespace DevExpress.ExpressApp.Workflow
{
    public interface IWorkflowDefinition
    {
        string Name { get; }

        string Xaml { get; }

        bool CanOpenHost { get; }

        string GetUniqueId();
    }
}
