// Stand-in for WF4's workflow service host (System.ServiceModel.Activities), which Mono lacks and no registry serves.
// It holds one workflow definition and the instances created from it, each a WorkflowApplication with the host's
// extensions (tracking participants); an instance created suspended waits for Resume. The WCF endpoints that reach
// it are the caller's (Mono's ServiceHost); this class does no messaging itself. Instances are not persisted.
using System.Activities;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Description;

namespace System.ServiceModel.Activities
{
    public class WorkflowServiceHost : IDisposable
    {
        private readonly ConcurrentDictionary<Guid, WorkflowApplication> instances = new ConcurrentDictionary<Guid, WorkflowApplication>();

        public WorkflowServiceHost(Activity activity, params Uri[] baseAddresses)
        {
            Activity = activity;
            BaseAddresses = baseAddresses;
            Description = new ServiceDescription { Name = activity.DisplayName };
            WorkflowExtensions = new WorkflowInstanceExtensionManager();
            State = CommunicationState.Created;
        }

        public Activity Activity { get; }

        public Uri[] BaseAddresses { get; }

        public ServiceDescription Description { get; }

        public WorkflowInstanceExtensionManager WorkflowExtensions { get; }

        public CommunicationState State { get; private set; }

        /// <summary>Raised when an instance ends: its id, final state and the exception that ended it, if any.</summary>
        public event Action<Guid, ActivityInstanceState, Exception> InstanceCompleted;

        public void Open()
        {
            State = CommunicationState.Opened;
        }

        public void Close()
        {
            State = CommunicationState.Closed;
        }

        public void Dispose()
        {
            Close();
        }

        /// <summary>Creates an instance with the given inputs; unless suspended it starts running at once.</summary>
        public Guid CreateInstance(IDictionary<string, object> inputs, bool suspended)
        {
            if (State != CommunicationState.Opened)
            {
                throw new CommunicationObjectFaultedException("The workflow service host for '" + Activity.DisplayName + "' is not open.");
            }
            var application = new WorkflowApplication(Activity, inputs);
            foreach (object extension in WorkflowExtensions.Items)
            {
                application.Extensions.Add(extension);
            }
            application.Completed = e =>
            {
                instances.TryRemove(e.InstanceId, out _);
                InstanceCompleted?.Invoke(e.InstanceId, e.CompletionState, e.TerminationException);
            };
            application.Aborted = e =>
            {
                instances.TryRemove(e.InstanceId, out _);
                InstanceCompleted?.Invoke(e.InstanceId, ActivityInstanceState.Faulted, e.Reason);
            };
            instances[application.Id] = application;
            if (!suspended)
            {
                application.Run();
            }
            return application.Id;
        }

        /// <summary>Starts an instance created suspended.</summary>
        public bool Resume(Guid instanceId)
        {
            if (!instances.TryGetValue(instanceId, out WorkflowApplication application))
            {
                return false;
            }
            application.Run();
            return true;
        }

        public BookmarkResumptionResult ResumeBookmark(Guid instanceId, string bookmarkName, object value)
        {
            return instances.TryGetValue(instanceId, out WorkflowApplication application) ? application.ResumeBookmark(bookmarkName, value) : BookmarkResumptionResult.NotFound;
        }
    }
}

namespace System.ServiceModel.Activities.Description
{
    /// <summary>How long an idle instance stays in memory before it would be persisted or unloaded; the stand-in keeps
    /// idle instances in memory.</summary>
    public sealed class WorkflowIdleBehavior : IServiceBehavior
    {
        public TimeSpan TimeToPersist { get; set; } = TimeSpan.MaxValue;

        public TimeSpan TimeToUnload { get; set; } = TimeSpan.FromMinutes(1);

        public void AddBindingParameters(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase, Collections.ObjectModel.Collection<ServiceEndpoint> endpoints, Channels.BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyDispatchBehavior(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
        }

        public void Validate(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
        }
    }
}
