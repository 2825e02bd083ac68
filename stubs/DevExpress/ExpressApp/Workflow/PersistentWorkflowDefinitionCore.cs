// Stand-in for DevExpress, which no registry serves: the validator that checks definitions' XAML.
namespace DevExpress.ExpressApp.Workflow
{
    public static class PersistentWorkflowDefinitionCore
    {
        public static ActivityXamlValidator ActivityXamlValidator { get; set; }
    }
}
