// Stand-in for Windows Workflow Foundation 4 (System.Activities), which Mono lacks and no registry serves: the hosts.
// WorkflowApplication runs an instance on a thread-pool thread and reports through its delegates; WorkflowInvoker runs
// one on the caller's thread and returns its outputs. Instances are not persisted.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;

namespace System.Activities
{
    public enum UnhandledExceptionAction
    {
        Terminate,
        Cancel,
        Abort
    }

    public enum PersistableIdleAction
    {
        None,
        Unload,
        Persist
    }

    public class WorkflowApplicationEventArgs : EventArgs
    {
        internal WorkflowApplicationEventArgs(Guid instanceId)
        {
            InstanceId = instanceId;
        }

        public Guid InstanceId { get; }
    }

    public class WorkflowApplicationCompletedEventArgs : WorkflowApplicationEventArgs
    {
        internal WorkflowApplicationCompletedEventArgs(Guid instanceId, ActivityInstanceState state, IDictionary<string, object> outputs, Exception exception) : base(instanceId)
        {
            CompletionState = state;
            Outputs = outputs;
            TerminationException = exception;
        }

        public ActivityInstanceState CompletionState { get; }

        public IDictionary<string, object> Outputs { get; }

        public Exception TerminationException { get; }
    }

    public class WorkflowApplicationAbortedEventArgs : WorkflowApplicationEventArgs
    {
        internal WorkflowApplicationAbortedEventArgs(Guid instanceId, Exception reason) : base(instanceId)
        {
            Reason = reason;
        }

        public Exception Reason { get; }
    }

    public class WorkflowApplicationIdleEventArgs : WorkflowApplicationEventArgs
    {
        internal WorkflowApplicationIdleEventArgs(Guid instanceId) : base(instanceId)
        {
        }
    }

    public class WorkflowApplicationUnhandledExceptionEventArgs : WorkflowApplicationEventArgs
    {
        internal WorkflowApplicationUnhandledExceptionEventArgs(Guid instanceId, Exception exception, Activity source) : base(instanceId)
        {
            UnhandledException = exception;
            ExceptionSource = source;
        }

        public Exception UnhandledException { get; }

        public Activity ExceptionSource { get; }
    }

    public class InvalidWorkflowException : Exception
    {
        public InvalidWorkflowException(string message) : base(message)
        {
        }
    }

    public class WorkflowApplicationAbortedException : Exception
    {
        public WorkflowApplicationAbortedException(string message) : base(message)
        {
        }

        public WorkflowApplicationAbortedException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }

    /// <summary>The extensions an instance runs with (tracking participants and any object activities ask for).</summary>
    public class WorkflowInstanceExtensionManager
    {
        internal readonly List<object> Items = new List<object>();

        public void Add(object singletonExtension)
        {
            Items.Add(singletonExtension);
        }

        public void Add<T>(Func<T> extensionCreationFunction) where T : class
        {
            Items.Add(extensionCreationFunction());
        }
    }

    public sealed class WorkflowApplication
    {
        private readonly Activity workflowDefinition;
        private readonly IDictionary<string, object> inputs;
        private WorkflowExecutor executor;

        public WorkflowApplication(Activity workflowDefinition) : this(workflowDefinition, null)
        {
        }

        public WorkflowApplication(Activity workflowDefinition, IDictionary<string, object> inputs)
        {
            this.workflowDefinition = workflowDefinition ?? throw new ArgumentNullException(nameof(workflowDefinition));
            this.inputs = inputs;
            Id = Guid.NewGuid();
            Extensions = new WorkflowInstanceExtensionManager();
            WorkflowExecutor.Prepare(workflowDefinition);
            WorkflowExecutor.ValidateInputs(workflowDefinition, inputs);
        }

        public Guid Id { get; }

        public WorkflowInstanceExtensionManager Extensions { get; }

        public Action<WorkflowApplicationCompletedEventArgs> Completed { get; set; }

        public Action<WorkflowApplicationAbortedEventArgs> Aborted { get; set; }

        public Action<WorkflowApplicationIdleEventArgs> Idle { get; set; }

        public Func<WorkflowApplicationUnhandledExceptionEventArgs, UnhandledExceptionAction> OnUnhandledException { get; set; }

        public Action<WorkflowApplicationEventArgs> Unloaded { get; set; }

        public void Run()
        {
            if (executor == null)
            {
                executor = new WorkflowExecutor(workflowDefinition, inputs, Extensions.Items, Id);
                executor.Finished += (state, outputs, exception) =>
                {
                    Completed?.Invoke(new WorkflowApplicationCompletedEventArgs(Id, state, outputs, exception));
                    Unloaded?.Invoke(new WorkflowApplicationEventArgs(Id));
                };
                executor.Aborted += reason => Aborted?.Invoke(new WorkflowApplicationAbortedEventArgs(Id, reason));
                executor.Idle += () => Idle?.Invoke(new WorkflowApplicationIdleEventArgs(Id));
                executor.UnhandledException += (exception, source) => OnUnhandledException?.Invoke(new WorkflowApplicationUnhandledExceptionEventArgs(Id, exception, source.Activity));
                WorkflowExecutor starting = executor;
                ThreadPool.QueueUserWorkItem(_ =>
                {
                    try
                    {
                        starting.Start();
                    }
                    catch (Exception ex)
                    {
                        // A tracking participant or extension that fails on the first record aborts the instance.
                        starting.Abort(ex);
                        return;
                    }
                    starting.Run();
                });
                return;
            }
            ThreadPool.QueueUserWorkItem(_ => executor.Run());
        }

        public BookmarkResumptionResult ResumeBookmark(string bookmarkName, object value)
        {
            if (executor == null)
            {
                return BookmarkResumptionResult.NotReady;
            }
            BookmarkResumptionResult result = executor.ResumeBookmark(bookmarkName, value);
            if (result == BookmarkResumptionResult.Success)
            {
                ThreadPool.QueueUserWorkItem(_ => executor.Run());
            }
            return result;
        }

        public void Cancel()
        {
            if (executor != null)
            {
                executor.CancelRoot();
                ThreadPool.QueueUserWorkItem(_ => executor.Run());
            }
        }

        public void Terminate(Exception reason)
        {
            executor?.Terminate(reason);
        }

        public void Terminate(string reason)
        {
            Terminate(new WorkflowApplicationTerminatedException(reason));
        }

        public void Abort()
        {
            executor?.Abort(new WorkflowApplicationAbortedException("The workflow has been aborted."));
        }
    }

    public class WorkflowApplicationTerminatedException : Exception
    {
        public WorkflowApplicationTerminatedException(string message) : base(message)
        {
        }
    }

    public sealed class WorkflowInvoker
    {
        private readonly Activity workflow;

        public WorkflowInvoker(Activity workflow)
        {
            this.workflow = workflow;
            Extensions = new WorkflowInstanceExtensionManager();
        }

        public WorkflowInstanceExtensionManager Extensions { get; }

        public IDictionary<string, object> Invoke(IDictionary<string, object> inputs = null)
        {
            return Run(workflow, inputs, Extensions.Items).Item1;
        }

        public static IDictionary<string, object> Invoke(Activity workflow, IDictionary<string, object> inputs = null)
        {
            return Run(workflow, inputs, new object[0]).Item1;
        }

        public static TResult Invoke<TResult>(Activity<TResult> workflow, IDictionary<string, object> inputs = null)
        {
            return (TResult)Run(workflow, inputs, new object[0]).Item2;
        }

        private static Tuple<IDictionary<string, object>, object> Run(Activity workflow, IDictionary<string, object> inputs, IEnumerable<object> extensions)
        {
            WorkflowExecutor.Prepare(workflow);
            WorkflowExecutor.ValidateInputs(workflow, inputs);
            var executor = new WorkflowExecutor(workflow, inputs, extensions, Guid.NewGuid());
            IDictionary<string, object> outputs = null;
            Exception failure = null;
            executor.Finished += (state, values, exception) =>
            {
                outputs = values;
                failure = exception;
            };
            executor.Aborted += reason => failure = reason;
            executor.Start();
            executor.Run();
            if (failure != null)
            {
                throw failure;
            }
            if (outputs == null)
            {
                throw new InvalidOperationException("The workflow went idle; WorkflowInvoker cannot resume bookmarks.");
            }
            return Tuple.Create(outputs, executor.Root.ResultLocation?.Value);
        }
    }
}
