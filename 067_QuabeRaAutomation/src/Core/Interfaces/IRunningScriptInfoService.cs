/*
 * Records a running workflow instance under its Guid handle. It finds instance info by a
 * workflow's unique id together with a target object key, and sets an instance's state by its
 * handle.
 */
using System;
using DevExpress.ExpressApp.DC;
using QuabeRa.Automation.BusinessObjects;

namespace QuabeRa.Automation.Core.Interfaces
{
    public interface IRunningScriptInfoService
    {
        void CreateRunningWorkflowInstanceInfo(string targetWorkflowName, string targetWorkflowUniqueId, object targetObjectKey, Guid instanceHandle);

        AutomationScriptRunObject FindWorkflowInstanceInfo(string targetWorkflowUniqueId, object targetObjectKey);

        void SetInstanceInfoState(Guid instanceHandle, string state);
    }
}
