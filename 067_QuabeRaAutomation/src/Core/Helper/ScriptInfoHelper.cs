using DevExpress.Data.Filtering;
using DevExpress.ExpressApp.Workflow.CommonServices;

namespace QuabeRa.Automation.Core.Helper
{
    /// <summary>
    /// The handle a run record stores for its target object, and the criteria that find the runs of
    /// a script, of an object, or of one script for one object.
    /// </summary>
    public static class ScriptInfoHelper
    {
        public static string MakeTargetObjectHandle(object targetObjectKey)
        {
            return RunningWorkflowInstanceInfoHelper.MakeTargetObjectHandle(targetObjectKey);
        }

        /// <summary>The runs of one script.</summary>
        public static CriteriaOperator CreateSelectInstancesCriteria(string targetWorkflowUniqueId)
        {
            return new BinaryOperator("ScriptUniqueId", targetWorkflowUniqueId);
        }

        /// <summary>The runs of any script for one object.</summary>
        public static CriteriaOperator CreateSelectInstancesCriteria(object targetObjectKey)
        {
            return new BinaryOperator("TargetObjectHandle", MakeTargetObjectHandle(targetObjectKey));
        }

        public static CriteriaOperator CreateSelectInstanceCriteria(object targetObjectKey, string targetWorkflowUniqueId)
        {
            return new GroupOperator(GroupOperatorType.And,
                new BinaryOperator("TargetObjectHandle", MakeTargetObjectHandle(targetObjectKey)),
                new BinaryOperator("ScriptUniqueId", targetWorkflowUniqueId));
        }
    }
}
