// Stand-in for DevExpress, which no registry serves: the workflow service host being set up, with the idle behaviour the server gives it.
using System;
using System.ServiceModel.Activities;
using System.ServiceModel.Activities.Description;

namespace DevExpress.ExpressApp.Workflow.Server
{
    public class CustomizeHostEventArgs : EventArgs
    {
        public CustomizeHostEventArgs(WorkflowServiceHost host)
        {
            Host = host;
        }

        public WorkflowServiceHost Host { get; }

        public WorkflowIdleBehavior WorkflowIdleBehavior { get; set; }
    }
}
