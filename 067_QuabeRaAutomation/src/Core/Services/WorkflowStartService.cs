using System;
using System.Collections.Generic;
using QuabeRa.Automation.BusinessObjects;
using QuabeRa.Automation.Core.Hosts;
using QuabeRa.Automation.Core.Interfaces;
using QuabeRa.Data.Interfaces;
using QuabeRa.Utils.Repository;

namespace QuabeRa.Automation.Core.Services
{
    /// <summary>
    /// On each tick reads the scripts of type T that GetScriptCriteria selects, starts every one
    /// NeedToStartWorkflow accepts on the host opened for it, records the running instance, lets
    /// AfterWorkFlowStarted update the script, and saves once at the end.
    /// </summary>
    public abstract class WorkflowStartService<T> : AutomationTimerService where T : AutomationObjectBase
    {
        protected WorkflowStartService(TimeSpan requestsDetectionPeriod) : base(requestsDetectionPeriod)
        {
        }

        protected abstract bool NeedToStartWorkflow(T workflow);

        protected abstract string GetScriptCriteria();

        protected virtual void AfterWorkFlowStarted(T workflow, Guid startWorkflow)
        {
        }

        public override void OnTimer()
        {
            using (IDbSession session = TypeRepository.GetItem<IConnectionManager>().GetSession())
            {
                foreach (T workflow in session.GetObjects<T>(GetScriptCriteria(), true))
                {
                    if (NeedToStartWorkflow(workflow))
                    {
                        Guid instance = StartWorkflow(workflow);
                        if (instance != Guid.Empty)
                        {
                            AfterWorkFlowStarted(workflow, instance);
                        }
                    }
                }
                session.Save();
            }
        }

        /// <summary>
        /// Starts the script on its host; Guid.Empty when no host is open for it.
        /// </summary>
        protected virtual Guid StartWorkflow(T workflow)
        {
            AutomationHostManager manager = HostManager;
            if (manager == null || !manager.Hosts.TryGetValue(workflow.GetUniqueId(), out AutomationHost host))
            {
                return Guid.Empty;
            }
            Guid instance = host.StartWorkflow(new Dictionary<string, object>());
            GetService<IRunningScriptInfoService>()?.CreateRunningWorkflowInstanceInfo(workflow.Name, host.ActivityUniqueId, null, instance);
            return instance;
        }
    }
}
