// Stand-in for Windows Workflow Foundation 4 (System.Activities.Tracking), which Mono lacks and no registry serves: the
// records the runtime hands to the tracking participants registered as workflow extensions, and the participant base.
using System.Collections.Generic;
using System.Diagnostics;

namespace System.Activities.Tracking
{
    public abstract class TrackingParticipant
    {
        public virtual TrackingProfile TrackingProfile { get; set; }

        protected internal abstract void Track(TrackingRecord record, TimeSpan timeout);
    }

    /// <summary>Kept for callers that set one; the stand-in hands every record to every participant.</summary>
    public class TrackingProfile
    {
        public string Name { get; set; }
    }

    public abstract class TrackingRecord
    {
        protected TrackingRecord()
        {
            Level = TraceLevel.Info;
            Annotations = new Dictionary<string, string>();
        }

        public Guid InstanceId { get; internal set; }

        public long RecordNumber { get; internal set; }

        public DateTime EventTime { get; internal set; }

        public TraceLevel Level { get; protected set; }

        public IDictionary<string, string> Annotations { get; }
    }

    /// <summary>Names and ids of the activity a record is about.</summary>
    public sealed class ActivityInfo
    {
        internal ActivityInfo(ActivityInstance instance)
        {
            Name = instance.Activity.DisplayName;
            Id = instance.Activity.Id;
            InstanceId = instance.Id;
            TypeName = instance.Activity.GetType().FullName;
        }

        public string Name { get; }

        public string Id { get; }

        public string InstanceId { get; }

        public string TypeName { get; }

        public override string ToString()
        {
            return "Name=" + Name + ", ActivityId=" + Id + ", ActivityInstanceId=" + InstanceId + ", TypeName=" + TypeName;
        }
    }

    public static class WorkflowInstanceStates
    {
        public const string Started = "Started";
        public const string Completed = "Completed";
        public const string Canceled = "Canceled";
        public const string Terminated = "Terminated";
        public const string Aborted = "Aborted";
        public const string UnhandledException = "UnhandledException";
        public const string Idle = "Idle";
        public const string Resumed = "Resumed";
    }

    public static class ActivityStates
    {
        public const string Executing = "Executing";
        public const string Closed = "Closed";
        public const string Canceled = "Canceled";
        public const string Faulted = "Faulted";
    }

    public class WorkflowInstanceRecord : TrackingRecord
    {
        public WorkflowInstanceRecord(Guid instanceId, string activityDefinitionId, string state)
        {
            InstanceId = instanceId;
            ActivityDefinitionId = activityDefinitionId;
            State = state;
        }

        public string ActivityDefinitionId { get; }

        public string State { get; }
    }

    public sealed class WorkflowInstanceUnhandledExceptionRecord : WorkflowInstanceRecord
    {
        public WorkflowInstanceUnhandledExceptionRecord(Guid instanceId, string activityDefinitionId, ActivityInfo faultSource, Exception exception)
            : base(instanceId, activityDefinitionId, WorkflowInstanceStates.UnhandledException)
        {
            FaultSource = faultSource;
            UnhandledException = exception;
            Level = TraceLevel.Error;
        }

        public ActivityInfo FaultSource { get; }

        public Exception UnhandledException { get; }
    }

    public sealed class WorkflowInstanceTerminatedRecord : WorkflowInstanceRecord
    {
        public WorkflowInstanceTerminatedRecord(Guid instanceId, string activityDefinitionId, string reason)
            : base(instanceId, activityDefinitionId, WorkflowInstanceStates.Terminated)
        {
            Reason = reason;
            Level = TraceLevel.Error;
        }

        public string Reason { get; }
    }

    public sealed class WorkflowInstanceAbortedRecord : WorkflowInstanceRecord
    {
        public WorkflowInstanceAbortedRecord(Guid instanceId, string activityDefinitionId, string reason)
            : base(instanceId, activityDefinitionId, WorkflowInstanceStates.Aborted)
        {
            Reason = reason;
            Level = TraceLevel.Warning;
        }

        public string Reason { get; }
    }

    public sealed class ActivityStateRecord : TrackingRecord
    {
        internal ActivityStateRecord(ActivityInfo activity, string state)
        {
            Activity = activity;
            State = state;
            Variables = new Dictionary<string, object>();
            Arguments = new Dictionary<string, object>();
        }

        public ActivityInfo Activity { get; }

        public string State { get; }

        public IDictionary<string, object> Variables { get; }

        public IDictionary<string, object> Arguments { get; }
    }

    public class CustomTrackingRecord : TrackingRecord
    {
        public CustomTrackingRecord(string name) : this(name, TraceLevel.Info)
        {
        }

        public CustomTrackingRecord(string name, TraceLevel level)
        {
            Name = name;
            Level = level;
            Data = new Dictionary<string, object>();
        }

        public string Name { get; }

        public ActivityInfo Activity { get; internal set; }

        public IDictionary<string, object> Data { get; }
    }

    public sealed class FaultPropagationRecord : TrackingRecord
    {
        internal FaultPropagationRecord(ActivityInfo faultSource, ActivityInfo faultHandler, Exception fault)
        {
            FaultSource = faultSource;
            FaultHandler = faultHandler;
            Fault = fault;
            Level = TraceLevel.Warning;
        }

        public ActivityInfo FaultSource { get; }

        public ActivityInfo FaultHandler { get; }

        public bool IsFaultSource => true;

        public Exception Fault { get; }
    }
}
