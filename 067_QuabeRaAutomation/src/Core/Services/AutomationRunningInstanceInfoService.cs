/*
 * Stores and updates one AutomationScriptRunObject row per started workflow instance. Each method
 * opens its own session from the IConnectionManager registered in TypeRepository, queries by
 * criteria text, and saves before the session is disposed. ObjectWorkflowStartService calls
 * CreateRunningWorkflowInstanceInfo right after a host starts an instance. The update service
 * later calls SetInstanceInfoState with states taken from tracking records, keyed by the same
 * instance Guid.
 */
using System;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp.MiddleTier;
using DevExpress.ExpressApp.Workflow;
using DevExpress.ExpressApp.Workflow.CommonServices;
using DevExpress.Xpo;
using DevExpress.Xpo.Helpers;
using QuabeRa.Automation.BusinessObjects;
using QuabeRa.Automation.Core.Helper;
using QuabeRa.Automation.Core.Interfaces;
using QuabeRa.Data.Interfaces;
using QuabeRa.Utils.Repository;

namespace QuabeRa.Automation.Core.Services
{

    public class AutomationRunningInstanceInfoService : ServiceBase, IRunningScriptInfoService
    {
        /// <summary>
        /// The run object's property that both lookups below match against the instance Guid.
        /// </summary>
        public const string InstanceIdPropertyName = "InstanceId";
        private Type runningWorkflowInstanceInfoType;

        protected override void OnInitialized()
        {
            base.OnInitialized();
        }

        public AutomationRunningInstanceInfoService()
        {
            runningWorkflowInstanceInfoType = typeof(AutomationScriptRunObject);
        }

        /// <summary>
        /// Finds a run row by the pair of target object key and workflow unique id, using the
        /// criteria that ScriptInfoHelper builds; its session is disposed as the method returns.
        /// </summary>
        public AutomationScriptRunObject FindWorkflowInstanceInfo(string targetWorkflowUniqueId, object targetObjectKey)
        {
            using (IDbSession manager = TypeRepository.GetItem<IConnectionManager>().GetSession())
            {
                return (AutomationScriptRunObject)manager.GetObject(runningWorkflowInstanceInfoType
                    , ScriptInfoHelper.CreateSelectInstanceCriteria(targetObjectKey, targetWorkflowUniqueId).ToString());
            }
        }

        public void CreateRunningWorkflowInstanceInfo(string targetWorkflowName, string targetWorkflowUniqueId, object targetObjectKey, Guid instanceHandle)
        {
            using (IDbSession manager = TypeRepository.GetItem<IConnectionManager>().GetSession())
            {
                var handle = ScriptInfoHelper.MakeTargetObjectHandle(targetObjectKey);
                var info = (AutomationScriptRunObject)manager
                    .GetObject(runningWorkflowInstanceInfoType, new BinaryOperator(InstanceIdPropertyName, instanceHandle).ToString());
                // A row that already holds this instance Guid is reused and overwritten, so a
                // second call for the same handle does not add another row.
                if(info is null)
                {
                    info = (AutomationScriptRunObject)manager.GetNewObject(runningWorkflowInstanceInfoType);
                }
                info.ScriptName = targetWorkflowName;
                info.InstanceId = instanceHandle;
                info.RunDate = DateTime.Now;
                info.TargetObjectHandle = RunningWorkflowInstanceInfoHelper.MakeTargetObjectHandle(targetObjectKey);
                info.ScriptUniqueId = targetWorkflowUniqueId;
                // This is the starting state; SetInstanceInfoState replaces it as tracking records
                // arrive.
                info.State = "Started";
                manager.Save();
            }
        }
        public void SetInstanceInfoState(Guid instanceHandle, string state)
        {
            using (IDbSession manager = TypeRepository.GetItem<IConnectionManager>().GetSession())
            {
                AutomationScriptRunObject info = (AutomationScriptRunObject)manager.GetObject(runningWorkflowInstanceInfoType, new BinaryOperator(InstanceIdPropertyName, instanceHandle).ToString());
                // An unknown Guid is ignored and nothing is saved.
                if (info != null)
                {
                    info.State = state;
                    manager.Save();
                }
            }
        }
    }
}
