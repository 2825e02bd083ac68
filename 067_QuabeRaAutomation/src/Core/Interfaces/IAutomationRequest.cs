namespace QuabeRa.Automation.Core.Interfaces
{
    /// <summary>
    /// A stored request to start the workflow with TargetWorkflowUniqueId for one object.
    /// </summary>
    public interface IAutomationRequest
    {
        string TargetWorkflowUniqueId { get; set; }

        object TargetObjectKey { get; set; }
    }
}
