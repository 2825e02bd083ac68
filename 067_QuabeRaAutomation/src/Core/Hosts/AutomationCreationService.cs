using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Activities;

namespace QuabeRa.Automation.Core.Hosts
{
    /// <summary>
    /// The WCF side of one script's host: creates and resumes instances of the script on its
    /// WorkflowServiceHost.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public class AutomationCreationService : IAutomationCreation
    {
        private readonly WorkflowServiceHost host;

        public AutomationCreationService(WorkflowServiceHost host)
        {
            this.host = host;
        }

        public Guid Create(IDictionary<string, object> inputs)
        {
            return host.CreateInstance(inputs, false);
        }

        public Guid CreateSuspended(IDictionary<string, object> inputs)
        {
            return host.CreateInstance(inputs, true);
        }

        public void ResumeBookmark(Guid instanceId, string bookmarkName, object data)
        {
            host.ResumeBookmark(instanceId, bookmarkName, data);
        }
    }
}
