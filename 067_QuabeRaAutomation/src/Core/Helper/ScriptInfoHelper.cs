using DevExpress.Data.Filtering;
using DevExpress.ExpressApp.Workflow.CommonServices;

namespace QuabeRa.Automation.Core.Helper
{
    /// <summary>
    /// The handle a run record stores for its target object, and the criteria that find the run of
    /// one script for one object.
    /// </summary>
    public static class ScriptInfoHelper
    {
        public static string MakeTargetObjectHandle(object targetObjectKey)
        {
            return RunningWorkflowInstanceInfoHelper.MakeTargetObjectHandle(targetObjectKey);
        }

        public static CriteriaOperator CreateSelectInstanceCriteria(object targetObjectKey, string targetWorkflowUniqueId)
        {
            return new GroupOperator(GroupOperatorType.And,
                new BinaryOperator("TargetObjectHandle", MakeTargetObjectHandle(targetObjectKey)),
                new BinaryOperator("ScriptUniqueId", targetWorkflowUniqueId));
        }
    }
}
