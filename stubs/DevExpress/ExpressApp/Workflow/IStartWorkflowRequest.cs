// Stand-in for DevExpress, which no registry serves: a stored request to start a workflow for one object.
using System;

namespace DevExpress.ExpressApp.Workflow
{
    public interface IStartWorkflowRequest
    {
        string TargetWorkflowUniqueId { get; set; }

        Type TargetObjectType { get; set; }

        object TargetObjectKey { get; set; }
    }
}
