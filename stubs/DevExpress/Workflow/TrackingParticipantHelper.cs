// Stand-in for DevExpress, which no registry serves: the text a tracking record is logged as: the instance state, an activity's state, a custom record's data,
// or a fault with its source and message.
using System.Activities.Tracking;
using System.Linq;

namespace DevExpress.Workflow
{
    public static class TrackingParticipantHelper
    {
        public static string GetInfo(WorkflowInstanceRecord record)
        {
            string info = "Workflow instance " + record.InstanceId + ": " + record.State;
            if (record is WorkflowInstanceUnhandledExceptionRecord unhandled)
            {
                info += " in '" + unhandled.FaultSource?.Name + "': " + unhandled.UnhandledException?.Message;
            }
            else if (record is WorkflowInstanceTerminatedRecord terminated)
            {
                info += ": " + terminated.Reason;
            }
            return info;
        }

        public static string GetInfo(ActivityStateRecord record)
        {
            return "Activity '" + record.Activity.Name + "' (" + record.Activity.Id + "): " + record.State;
        }

        public static string GetInfo(CustomTrackingRecord record)
        {
            return "Custom record '" + record.Name + "': " + string.Join(", ", record.Data.Select(d => d.Key + "=" + d.Value));
        }

        public static string GetInfo(FaultPropagationRecord record)
        {
            return "Fault in '" + record.FaultSource?.Name + "' (" + record.FaultSource?.Id + "): " + record.Fault?.GetType().Name + ": " + record.Fault?.Message;
        }
    }
}
