// Stand-in for DevExpress, which no registry serves: the text a running workflow instance's target object is recorded under (its key as invariant text).
using System;
using System.Globalization;

namespace DevExpress.ExpressApp.Workflow.CommonServices
{
    public static class RunningWorkflowInstanceInfoHelper
    {
        public static string MakeTargetObjectHandle(object targetObjectKey)
        {
            return targetObjectKey == null ? string.Empty : Convert.ToString(targetObjectKey, CultureInfo.InvariantCulture);
        }
    }
}
