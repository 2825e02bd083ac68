// Stand-in for Windows Workflow Foundation 4 (System.Activities), which Mono lacks and no registry serves: the
// scheduler that runs one workflow instance in process. Work items (start an activity, run a completion callback,
// resume a bookmark, cancel) are kept on a stack, as in WF4, so the activity scheduled last runs first. An In
// argument's expression is evaluated when its activity starts; Out arguments write straight to the location they
// name. An exception no fault callback handles ends the instance (UnhandledException, then Terminated). Every state
// change is handed to the tracking participants among the extensions. There is no persistence: an instance that
// waits on a bookmark stays in memory.
using System.Activities.Tracking;
using System.Activities.Validation;
using System.Collections.Generic;
using System.Linq;

namespace System.Activities
{
    internal sealed class WorkflowExecutor
    {
        private readonly Stack<Action> work = new Stack<Action>();
        private readonly Dictionary<string, Tuple<ActivityInstance, Bookmark, BookmarkCallback, BookmarkOptions>> bookmarks =
            new Dictionary<string, Tuple<ActivityInstance, Bookmark, BookmarkCallback, BookmarkOptions>>();
        private readonly object gate = new object();
        private long recordNumber;
        private int instanceCounter;
        private bool ended;

        public WorkflowExecutor(Activity root, IDictionary<string, object> inputs, IEnumerable<object> extensions, Guid instanceId)
        {
            Definition = root;
            Inputs = inputs ?? new Dictionary<string, object>();
            InstanceId = instanceId;
            Extensions = extensions.ToList();
        }

        public Activity Definition { get; }

        public IDictionary<string, object> Inputs { get; }

        public Guid InstanceId { get; }

        public List<object> Extensions { get; }

        public ActivityInstance Root { get; private set; }

        /// <summary>Raised once: the final state, the outputs (Out and InOut arguments of the root) and the exception
        /// that ended it, if any.</summary>
        public event Action<ActivityInstanceState, IDictionary<string, object>, Exception> Finished;

        public event Action<Exception, ActivityInstance> UnhandledException;

        public event Action<Exception> Aborted;

        public event Action Idle;

        public bool IsEnded => ended;

        /// <summary>Prepares the tree (CacheMetadata, ids, required arguments, constraints) and throws
        /// InvalidWorkflowException listing what is wrong.</summary>
        public static void Prepare(Activity root)
        {
            var errors = new List<string>();
            PrepareTree(root, "1", errors);
            if (errors.Count > 0)
            {
                throw new InvalidWorkflowException("The following errors were encountered while processing the workflow tree:" + Environment.NewLine + string.Join(Environment.NewLine, errors));
            }
        }

        private static void PrepareTree(Activity activity, string id, List<string> errors)
        {
            if (activity == null || activity.IsPrepared)
            {
                return;
            }
            activity.IsPrepared = true;
            activity.Id = id;
            activity.InternalCacheMetadata();
            if (activity.ImplementationFactory != null && activity.ImplementationRoot == null)
            {
                activity.ImplementationRoot = activity.ImplementationFactory();
                activity.AddChildActivity(activity.ImplementationRoot, true);
            }
            if (activity is ActivityWithResult withResult && withResult.ResultArgument == null)
            {
                withResult.ResultArgument = (OutArgument)Argument.Create(withResult.ResultType, ArgumentDirection.Out);
            }
            foreach (RuntimeArgument argument in activity.RuntimeArguments)
            {
                if (argument.IsRequired && (argument.BoundArgument == null || argument.BoundArgument.ExpressionCore == null) && !(activity is DynamicActivity))
                {
                    errors.Add("'" + activity.DisplayName + "': Value for a required activity argument '" + argument.Name + "' was not supplied.");
                }
            }
            foreach (ValidationError error in activity.ValidationErrors)
            {
                errors.Add("'" + activity.DisplayName + "': " + error.Message);
            }
            int index = 1;
            foreach (Activity child in RelatedActivities(activity))
            {
                PrepareTree(child, id + "." + index++, errors);
            }
            Constraint.Check(activity, errors);
        }

        private static IEnumerable<Activity> RelatedActivities(Activity activity)
        {
            foreach (Activity child in activity.Children.Concat(activity.ImplementationChildren))
            {
                yield return child;
            }
            foreach (ActivityDelegate activityDelegate in activity.Delegates)
            {
                if (activityDelegate.Handler != null)
                {
                    yield return activityDelegate.Handler;
                }
            }
            foreach (Variable variable in activity.PublicVariables.Concat(activity.ImplementationVariables))
            {
                if (variable.DefaultCore != null)
                {
                    yield return variable.DefaultCore;
                }
            }
            foreach (RuntimeArgument argument in activity.RuntimeArguments)
            {
                if (argument.BoundArgument?.ExpressionCore != null)
                {
                    yield return argument.BoundArgument.ExpressionCore;
                }
            }
            if (activity is ActivityWithResult withResult && withResult.ResultArgument?.ExpressionCore != null)
            {
                yield return withResult.ResultArgument.ExpressionCore;
            }
        }

        /// <summary>Puts the root on the stack; Run then drives it.</summary>
        public void Start()
        {
            foreach (Activity activity in AllActivities(Definition))
            {
                foreach (Tuple<Type, Func<object>> provider in activity.ExtensionProviders)
                {
                    if (!Extensions.Any(e => provider.Item1.IsInstanceOfType(e)))
                    {
                        Extensions.Add(provider.Item2());
                    }
                }
            }
            Track(new WorkflowInstanceRecord(InstanceId, Definition.DisplayName, WorkflowInstanceStates.Started));
            Root = ScheduleActivity(Definition, null, null, null, instance =>
            {
                foreach (RuntimeArgument argument in Definition.RuntimeArguments)
                {
                    if (argument.Direction != ArgumentDirection.Out && Inputs.TryGetValue(argument.Name, out object value))
                    {
                        Location location = NewLocation(argument.Type);
                        location.Value = value;
                        instance.Locals[argument] = location;
                    }
                }
            });
        }

        /// <summary>As WF4's WorkflowApplication constructor: each input must name an In or InOut argument of the root.</summary>
        public static void ValidateInputs(Activity root, IDictionary<string, object> inputs)
        {
            foreach (string name in (inputs ?? new Dictionary<string, object>()).Keys)
            {
                if (!root.RuntimeArguments.Any(a => a.Name == name && a.Direction != ArgumentDirection.Out))
                {
                    throw new ArgumentException("The values provided for the root activity's arguments did not satisfy the root activity's requirements:" + Environment.NewLine + "'" + root.DisplayName + "': The following keys from the input dictionary do not map to arguments and must be removed: " + name + ".  Please note that argument names are case sensitive.", "inputs");
                }
            }
        }

        private static IEnumerable<Activity> AllActivities(Activity root)
        {
            var seen = new HashSet<Activity>();
            var stack = new Stack<Activity>();
            stack.Push(root);
            while (stack.Count > 0)
            {
                Activity current = stack.Pop();
                if (current == null || !seen.Add(current))
                {
                    continue;
                }
                yield return current;
                foreach (Activity child in RelatedActivities(current))
                {
                    stack.Push(child);
                }
            }
        }

        /// <summary>Runs work items until none is left, then reports completion or idleness.</summary>
        public void Run()
        {
            lock (gate)
            {
                while (work.Count > 0 && !ended)
                {
                    Action item = work.Pop();
                    try
                    {
                        item();
                    }
                    catch (Exception ex)
                    {
                        // Faults of activities are handled where they happen; what reaches here came from the runtime's
                        // own calls (a tracking participant, an extension), which aborts the instance as in WF4.
                        Abort(ex);
                    }
                }
                if (!ended && Root != null && !Root.IsCompleted)
                {
                    Idle?.Invoke();
                }
            }
        }

        public ActivityInstance ScheduleActivity(Activity activity, ActivityInstance parent, Action<ActivityInstance> onCompleted, FaultCallback onFaulted, Action<ActivityInstance> beforeStart = null)
        {
            if (activity == null)
            {
                throw new ArgumentNullException(nameof(activity));
            }
            EnsurePrepared(activity, parent);
            var instance = new ActivityInstance(activity, parent, (++instanceCounter).ToString())
            {
                OnCompleted = onCompleted,
                OnFault = onFaulted
            };
            parent?.ChildInstances.Add(instance);
            work.Push(() => StartInstance(instance, beforeStart));
            return instance;
        }

        public ActivityInstance ScheduleDelegate(ActivityDelegate activityDelegate, object[] values, ActivityInstance parent, Action<ActivityInstance> onCompleted, FaultCallback onFaulted)
        {
            if (activityDelegate?.Handler == null)
            {
                // WF4 completes a delegate without a handler at once; the callback still runs.
                if (onCompleted != null)
                {
                    work.Push(() => RunCallback(parent, () => onCompleted(new ActivityInstance(null, parent, "0") { State = ActivityInstanceState.Closed, IsCompleted = true })));
                }
                return null;
            }
            DelegateArgument[] arguments = activityDelegate.DeclaredArguments.ToArray();
            return ScheduleActivity(activityDelegate.Handler, parent, onCompleted, onFaulted, instance =>
            {
                for (int i = 0; i < arguments.Length; i++)
                {
                    if (arguments[i] == null)
                    {
                        continue;
                    }
                    Location location = arguments[i].CreateLocation();
                    if (i < values.Length && values[i] != null)
                    {
                        location.Value = values[i];
                    }
                    instance.Locals[arguments[i]] = location;
                    if (!string.IsNullOrEmpty(arguments[i].Name))
                    {
                        instance.Names[arguments[i].Name] = location;
                    }
                }
                if (activityDelegate.ResultArgument != null)
                {
                    instance.DelegateResult = activityDelegate.ResultArgument;
                }
            });
        }

        public object DelegateResult(ActivityInstance completed)
        {
            return completed.DelegateResult != null && completed.Locals.TryGetValue(completed.DelegateResult, out Location location) ? location.Value : null;
        }

        private void EnsurePrepared(Activity activity, ActivityInstance parent)
        {
            if (!activity.IsPrepared)
            {
                var errors = new List<string>();
                PrepareTree(activity, (parent?.Activity?.Id ?? "1") + "." + (++instanceCounter), errors);
                if (errors.Count > 0)
                {
                    throw new InvalidWorkflowException(string.Join(Environment.NewLine, errors));
                }
            }
        }

        private void StartInstance(ActivityInstance instance, Action<ActivityInstance> beforeStart)
        {
            if (instance.IsCompleted)
            {
                return;
            }
            instance.Started = true;
            if (instance.CancelRequested)
            {
                Complete(instance, ActivityInstanceState.Canceled);
                return;
            }
            TrackState(instance, ActivityStates.Executing);
            try
            {
                beforeStart?.Invoke(instance);
                InitializeEnvironment(instance);
                instance.Activity.InternalExecute(instance, this);
            }
            catch (Exception ex)
            {
                Fault(instance, ex);
                return;
            }
            CheckCompletion(instance);
        }

        /// <summary>Creates the instance's variables and arguments: defaults and In expressions are evaluated here.</summary>
        private void InitializeEnvironment(ActivityInstance instance)
        {
            Activity activity = instance.Activity;
            foreach (Variable variable in activity.PublicVariables.Concat(activity.ImplementationVariables))
            {
                Location location = variable.CreateLocation();
                instance.Locals[variable] = location;
                if (!string.IsNullOrEmpty(variable.Name))
                {
                    instance.Names[variable.Name] = location;
                }
                if (variable.DefaultCore != null)
                {
                    location.Value = Evaluate(variable.DefaultCore, instance);
                }
            }
            foreach (RuntimeArgument runtimeArgument in activity.RuntimeArguments)
            {
                if (!instance.Locals.TryGetValue(runtimeArgument, out Location location))
                {
                    location = ArgumentLocation(instance, runtimeArgument.Type, runtimeArgument.Direction, runtimeArgument.BoundArgument);
                    instance.Locals[runtimeArgument] = location;
                }
                if (runtimeArgument.BoundArgument != null)
                {
                    instance.Locals[runtimeArgument.BoundArgument] = location;
                }
                if (activity is DynamicActivity)
                {
                    instance.Names[runtimeArgument.Name] = location;
                }
            }
            if (activity is ActivityWithResult withResult)
            {
                Location location = ArgumentLocation(instance, withResult.ResultType, ArgumentDirection.Out, withResult.ResultArgument);
                instance.ResultLocation = location;
                if (withResult.ResultArgument != null)
                {
                    instance.Locals[withResult.ResultArgument] = location;
                }
            }
        }

        private Location ArgumentLocation(ActivityInstance instance, Type type, ArgumentDirection direction, Argument argument)
        {
            if (argument?.ExpressionCore == null)
            {
                return NewLocation(type);
            }
            object value = Evaluate(argument.ExpressionCore, instance);
            if (direction == ArgumentDirection.In)
            {
                Location location = NewLocation(type);
                location.Value = value;
                return location;
            }
            var target = (Location)value;
            return target.LocationType == type ? target : (Location)Activator.CreateInstance(typeof(ConvertingLocation<>).MakeGenericType(type), target);
        }

        public Location CreateArgumentLocation(ActivityInstance instance, Argument argument)
        {
            Location location = ArgumentLocation(instance, argument.ArgumentType ?? typeof(object), argument.Direction, argument);
            instance.Locals[argument] = location;
            return location;
        }

        private static Location NewLocation(Type type)
        {
            return (Location)Activator.CreateInstance(typeof(Location<>).MakeGenericType(type));
        }

        /// <summary>Runs an expression activity to completion in the scope of an instance and returns its result.</summary>
        public object Evaluate(ActivityWithResult expression, ActivityInstance scope)
        {
            EnsurePrepared(expression, scope);
            var instance = new ActivityInstance(expression, scope, (++instanceCounter).ToString()) { SuppressTracking = true, Started = true };
            InitializeEnvironment(instance);
            int depth = work.Count;
            expression.InternalExecute(instance, this);
            while (instance.ChildInstances.Count > 0 && work.Count > depth && !ended)
            {
                work.Pop()();
            }
            if (instance.ChildInstances.Count > 0 || instance.BookmarkCount > 0)
            {
                throw new InvalidOperationException("The expression '" + expression.DisplayName + "' did not complete.");
            }
            instance.IsCompleted = true;
            instance.State = ActivityInstanceState.Closed;
            return instance.ResultLocation?.Value;
        }

        private void CheckCompletion(ActivityInstance instance)
        {
            if (!instance.IsCompleted && instance.Started && instance.ChildInstances.Count == 0 && instance.BookmarkCount == 0)
            {
                Complete(instance, instance.MarkedCanceled || (instance.CancelRequested && !(instance.Activity is CodeActivity)) ? ActivityInstanceState.Canceled : ActivityInstanceState.Closed);
            }
        }

        private void Complete(ActivityInstance instance, ActivityInstanceState state)
        {
            instance.State = state;
            instance.IsCompleted = true;
            RemoveAllBookmarks(instance);
            TrackState(instance, state == ActivityInstanceState.Closed ? ActivityStates.Closed : state == ActivityInstanceState.Canceled ? ActivityStates.Canceled : ActivityStates.Faulted);
            ActivityInstance parent = instance.ParentInstance;
            if (parent == null)
            {
                if (instance == Root)
                {
                    Finish(state, null);
                }
                return;
            }
            parent.ChildInstances.Remove(instance);
            if (instance.OnCompleted != null)
            {
                work.Push(() =>
                {
                    RunCallback(parent, () => instance.OnCompleted(instance));
                });
            }
            else
            {
                work.Push(() => CheckCompletion(parent));
            }
        }

        private void RunCallback(ActivityInstance owner, Action callback)
        {
            if (owner.IsCompleted)
            {
                return;
            }
            try
            {
                callback();
            }
            catch (Exception ex)
            {
                Fault(owner, ex);
                return;
            }
            CheckCompletion(owner);
        }

        /// <summary>An activity threw: its fault callback (if its parent gave one) may handle it; otherwise the
        /// exception ends the workflow.</summary>
        private void Fault(ActivityInstance instance, Exception exception)
        {
            if (exception is Reflection.TargetInvocationException && exception.InnerException != null)
            {
                exception = exception.InnerException;
            }
            foreach (ActivityInstance child in instance.ChildInstances.ToList())
            {
                AbortInstance(child, exception);
            }
            instance.ChildInstances.Clear();
            ActivityInstance handler = instance.OnFault != null ? instance.ParentInstance : null;
            Track(new FaultPropagationRecord(new ActivityInfo(instance), handler != null ? new ActivityInfo(handler) : null, exception));
            if (handler != null)
            {
                var faultContext = new NativeActivityFaultContext(handler, this);
                try
                {
                    instance.OnFault(faultContext, exception, instance);
                }
                catch (Exception ex)
                {
                    Fault(handler, ex);
                    return;
                }
                if (faultContext.Handled)
                {
                    instance.OnCompleted = null;
                    Complete(instance, ActivityInstanceState.Faulted);
                    return;
                }
            }
            instance.State = ActivityInstanceState.Faulted;
            TrackState(instance, ActivityStates.Faulted);
            Track(new WorkflowInstanceUnhandledExceptionRecord(InstanceId, Definition.DisplayName, new ActivityInfo(instance), exception));
            UnhandledException?.Invoke(exception, instance);
            Terminate(exception);
        }

        public void Terminate(Exception reason)
        {
            if (ended)
            {
                return;
            }
            if (Root != null && !Root.IsCompleted)
            {
                AbortInstance(Root, reason);
            }
            Track(new WorkflowInstanceTerminatedRecord(InstanceId, Definition.DisplayName, reason.Message));
            Finish(ActivityInstanceState.Faulted, reason);
        }

        public void Abort(Exception reason)
        {
            if (ended)
            {
                return;
            }
            ended = true;
            work.Clear();
            if (Root != null && !Root.IsCompleted)
            {
                AbortInstance(Root, reason);
            }
            try
            {
                Track(new WorkflowInstanceAbortedRecord(InstanceId, Definition.DisplayName, reason.Message));
            }
            catch (Exception)
            {
                // The participant that failed is not asked again.
            }
            Aborted?.Invoke(reason);
        }

        private void AbortInstance(ActivityInstance instance, Exception reason)
        {
            foreach (ActivityInstance child in instance.ChildInstances.ToList())
            {
                AbortInstance(child, reason);
            }
            if (!instance.IsCompleted)
            {
                instance.IsCompleted = true;
                instance.State = ActivityInstanceState.Faulted;
                try
                {
                    instance.Activity.InternalAbort(instance, reason);
                }
                catch (Exception)
                {
                    // Abort handlers get one chance; the instance ends regardless.
                }
            }
        }

        private void Finish(ActivityInstanceState state, Exception exception)
        {
            if (ended)
            {
                return;
            }
            ended = true;
            work.Clear();
            var outputs = new Dictionary<string, object>();
            if (state == ActivityInstanceState.Closed)
            {
                foreach (RuntimeArgument argument in Definition.RuntimeArguments.Where(a => a.Direction != ArgumentDirection.In))
                {
                    outputs[argument.Name] = Root.Locals.TryGetValue(argument, out Location location) ? location.Value : null;
                }
                Track(new WorkflowInstanceRecord(InstanceId, Definition.DisplayName, WorkflowInstanceStates.Completed));
            }
            else if (state == ActivityInstanceState.Canceled)
            {
                Track(new WorkflowInstanceRecord(InstanceId, Definition.DisplayName, WorkflowInstanceStates.Canceled));
            }
            Finished?.Invoke(state, outputs, exception);
        }

        public void CancelRoot()
        {
            lock (gate)
            {
                if (Root != null && !Root.IsCompleted)
                {
                    CancelInstance(Root);
                }
            }
        }

        public void CancelChildren(ActivityInstance instance)
        {
            foreach (ActivityInstance child in instance.ChildInstances.ToList())
            {
                CancelInstance(child);
            }
        }

        public void CancelInstance(ActivityInstance instance)
        {
            if (instance == null || instance.IsCompleted || instance.CancelRequested)
            {
                return;
            }
            instance.CancelRequested = true;
            if (!instance.Started)
            {
                return;
            }
            work.Push(() =>
            {
                if (instance.IsCompleted)
                {
                    return;
                }
                try
                {
                    RemoveAllBookmarks(instance);
                    instance.Activity.InternalCancel(instance, this);
                }
                catch (Exception ex)
                {
                    Fault(instance, ex);
                    return;
                }
                CheckCompletion(instance);
            });
        }

        public Bookmark CreateBookmark(ActivityInstance instance, Bookmark bookmark, BookmarkCallback callback, BookmarkOptions options)
        {
            if (bookmarks.ContainsKey(bookmark.Name))
            {
                throw new InvalidOperationException("A bookmark named '" + bookmark.Name + "' already exists.");
            }
            bookmarks[bookmark.Name] = Tuple.Create(instance, bookmark, callback, options);
            if ((options & BookmarkOptions.NonBlocking) == 0)
            {
                instance.BookmarkCount++;
            }
            return bookmark;
        }

        public bool RemoveBookmark(ActivityInstance instance, string name)
        {
            if (bookmarks.TryGetValue(name, out var entry) && entry.Item1 == instance)
            {
                bookmarks.Remove(name);
                if ((entry.Item4 & BookmarkOptions.NonBlocking) == 0)
                {
                    instance.BookmarkCount--;
                }
                return true;
            }
            return false;
        }

        public void RemoveAllBookmarks(ActivityInstance instance)
        {
            foreach (string name in bookmarks.Where(b => b.Value.Item1 == instance).Select(b => b.Key).ToList())
            {
                RemoveBookmark(instance, name);
            }
        }

        public BookmarkResumptionResult ResumeBookmark(string name, object value)
        {
            lock (gate)
            {
                if (ended || !bookmarks.TryGetValue(name, out var entry))
                {
                    return BookmarkResumptionResult.NotFound;
                }
                if ((entry.Item4 & BookmarkOptions.MultipleResume) == 0)
                {
                    RemoveBookmark(entry.Item1, name);
                }
                work.Push(() => RunCallback(entry.Item1, () => entry.Item3?.Invoke(new NativeActivityContext(entry.Item1, this), entry.Item2, value)));
                return BookmarkResumptionResult.Success;
            }
        }

        public T GetExtension<T>() where T : class
        {
            return Extensions.OfType<T>().FirstOrDefault();
        }

        public void TrackCustom(ActivityInstance instance, CustomTrackingRecord record)
        {
            record.Activity = new ActivityInfo(instance);
            Track(record);
        }

        private void TrackState(ActivityInstance instance, string state)
        {
            if (!instance.SuppressTracking && instance.Activity != null)
            {
                Track(new ActivityStateRecord(new ActivityInfo(instance), state));
            }
        }

        private void Track(TrackingRecord record)
        {
            record.InstanceId = InstanceId;
            record.RecordNumber = recordNumber++;
            record.EventTime = DateTime.UtcNow;
            foreach (TrackingParticipant participant in Extensions.OfType<TrackingParticipant>())
            {
                participant.Track(record, TimeSpan.FromSeconds(30));
            }
        }
    }
}
