/*
 * Starts a workflow on the host registered under a given unique id, passing the target object key
 * as the single input argument. It then records the new instance through
 * IRunningScriptInfoService.
 */
using System;
using System.Collections.Generic;
using DevExpress.ExpressApp.MiddleTier;
using QuabeRa.Automation.Core.Interfaces;
using DevExpress.Xpo;
using DevExpress.ExpressApp.Workflow;
using DevExpress.Persistent.Base;
using System.ServiceModel;
using QuabeRa.Data.Interfaces;
using DevExpress.ExpressApp.Workflow.CommonServices;
using QuabeRa.Utils.Repository;
using QuabeRa.Automation.Core.Hosts;

namespace QuabeRa.Automation.Core.Services
{
    public class ObjectWorkflowStartService : ServiceBase
    {
        public AutomationHostManager HostManager { get => GetService<AutomationHostManager>(); }

        public virtual bool StartWorkflow(string targetWorkflowName, string targetWorkflowUniqueId, object targetObjectKey)
        {
            // Returns false with no side effects when no host is registered for the id; the
            // listener keeps the request in that case.
            if (!HostManager.Hosts.ContainsKey(targetWorkflowUniqueId
    ))
            {
                return false;
            }

            AutomationHost host = HostManager.Hosts[targetWorkflowUniqueId
    ];
            Dictionary<string, object> dic = Dictionary(targetObjectKey);
            Guid instanceHandle = host.StartWorkflow(dic);
            // The run info is given host.ActivityUniqueId, not the id passed in, together with the
            // Guid the host returned.
            GetService<IRunningScriptInfoService>().CreateRunningWorkflowInstanceInfo(targetWorkflowName
                , host.ActivityUniqueId, targetObjectKey, instanceHandle);
            return true;
        }

        /// <summary>
        /// Builds the workflow's input arguments: the key under the name "targetObjectId".
        /// </summary>
        public static Dictionary<string, object> Dictionary(object targetObjectKey)
        {
            return new Dictionary<string, object>
            {
                { "targetObjectId", targetObjectKey }
            };
        }
    }
}
