// Stand-in for Windows Workflow Foundation 4 (System.Activities), which Mono lacks and no registry serves: the
// contexts an activity works through while it runs, its instance, execution properties, callbacks and bookmarks.
using System.Activities.Tracking;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;

namespace System.Activities
{
    public enum ActivityInstanceState
    {
        Executing,
        Closed,
        Canceled,
        Faulted
    }

    /// <summary>One run of an activity: its variables, arguments, execution properties and pending children.</summary>
    public sealed class ActivityInstance
    {
        internal readonly Dictionary<object, Location> Locals = new Dictionary<object, Location>();
        internal readonly Dictionary<string, Location> Names = new Dictionary<string, Location>();
        internal readonly Dictionary<string, object> PropertyValues = new Dictionary<string, object>();
        internal readonly List<ActivityInstance> ChildInstances = new List<ActivityInstance>();
        internal Location ResultLocation;
        internal DelegateArgument DelegateResult;
        internal ActivityInstance ParentInstance;
        internal Action<ActivityInstance> OnCompleted;
        internal FaultCallback OnFault;
        internal bool Started;
        internal bool CancelRequested;
        internal bool MarkedCanceled;
        internal bool SuppressTracking;
        internal int BookmarkCount;

        internal ActivityInstance(Activity activity, ActivityInstance parent, string id)
        {
            Activity = activity;
            ParentInstance = parent;
            Id = id;
            State = ActivityInstanceState.Executing;
        }

        public Activity Activity { get; }

        public string Id { get; }

        public ActivityInstanceState State { get; internal set; }

        public bool IsCompleted { get; internal set; }
    }

    /// <summary>Named values an activity makes visible to the activities it schedules.</summary>
    public sealed class ExecutionProperties : IEnumerable<KeyValuePair<string, object>>
    {
        private readonly ActivityInstance instance;

        internal ExecutionProperties(ActivityInstance instance)
        {
            this.instance = instance;
        }

        public bool IsEmpty => instance.PropertyValues.Count == 0;

        public void Add(string name, object property)
        {
            instance.PropertyValues.Add(name, property);
        }

        public void Add(string name, object property, bool onlyVisibleToPublicChildren)
        {
            Add(name, property);
        }

        public object Find(string name)
        {
            for (ActivityInstance current = instance; current != null; current = current.ParentInstance)
            {
                if (current.PropertyValues.TryGetValue(name, out object value))
                {
                    return value;
                }
            }
            return null;
        }

        public bool Remove(string name)
        {
            return instance.PropertyValues.Remove(name);
        }

        public IEnumerator<KeyValuePair<string, object>> GetEnumerator()
        {
            return instance.PropertyValues.GetEnumerator();
        }

        Collections.IEnumerator Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class ActivityContext
    {
        internal ActivityContext(ActivityInstance instance, WorkflowExecutor executor)
        {
            CurrentInstance = instance;
            Executor = executor;
        }

        internal ActivityInstance CurrentInstance { get; }

        internal WorkflowExecutor Executor { get; }

        public string ActivityInstanceId => CurrentInstance.Id;

        public Guid WorkflowInstanceId => Executor.InstanceId;

        public T GetExtension<T>() where T : class
        {
            return Executor.GetExtension<T>();
        }

        public object GetValue(Argument argument)
        {
            return argument.Get(this);
        }

        public T GetValue<T>(InArgument<T> argument)
        {
            return argument.Get(this);
        }

        public T GetValue<T>(OutArgument<T> argument)
        {
            return argument.Get(this);
        }

        public T GetValue<T>(InOutArgument<T> argument)
        {
            return argument.Get(this);
        }

        public T GetValue<T>(LocationReference locationReference)
        {
            return (T)ConvertTo(typeof(T), GetLocation(locationReference).Value);
        }

        public object GetValue(RuntimeArgument runtimeArgument)
        {
            return GetLocation(runtimeArgument).Value;
        }

        public void SetValue(Argument argument, object value)
        {
            argument.Set(this, value);
        }

        public void SetValue<T>(InArgument<T> argument, T value)
        {
            if (argument == null)
            {
                throw new ArgumentNullException(nameof(argument));
            }
            argument.Set(this, value);
        }

        public void SetValue<T>(OutArgument<T> argument, T value)
        {
            if (argument == null)
            {
                throw new ArgumentNullException(nameof(argument));
            }
            argument.Set(this, value);
        }

        public void SetValue<T>(InOutArgument<T> argument, T value)
        {
            if (argument == null)
            {
                throw new ArgumentNullException(nameof(argument));
            }
            argument.Set(this, value);
        }

        public void SetValue<T>(LocationReference locationReference, T value)
        {
            GetLocation(locationReference).Value = value;
        }

        /// <summary>The location of a variable, delegate argument or argument, looked up from this activity outwards.</summary>
        internal Location GetLocation(object key)
        {
            if (key == null)
            {
                throw new ArgumentNullException("argument");
            }
            for (ActivityInstance current = CurrentInstance; current != null; current = current.ParentInstance)
            {
                if (current.Locals.TryGetValue(key, out Location location))
                {
                    return location;
                }
            }
            if (key is Argument argument)
            {
                // An argument the activity did not declare in its metadata (WF4 refuses these): held here for this run.
                return Executor.CreateArgumentLocation(CurrentInstance, argument);
            }
            string name = (key as LocationReference)?.Name ?? (key as RuntimeArgument)?.Name ?? key.ToString();
            throw new InvalidOperationException("'" + name + "' is not in scope for activity '" + CurrentInstance.Activity.DisplayName + "'.");
        }

        /// <summary>The location of a variable, delegate argument or script argument by its name (expression text).</summary>
        internal Location FindName(string name)
        {
            for (ActivityInstance current = CurrentInstance; current != null; current = current.ParentInstance)
            {
                if (current.Names.TryGetValue(name, out Location location))
                {
                    return location;
                }
                foreach (KeyValuePair<string, Location> pair in current.Names)
                {
                    if (string.Equals(pair.Key, name, StringComparison.OrdinalIgnoreCase))
                    {
                        return pair.Value;
                    }
                }
            }
            return null;
        }

        internal static object ConvertTo(Type type, object value)
        {
            if (value == null)
            {
                return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            }
            if (type.IsInstanceOfType(value))
            {
                return value;
            }
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (target.IsEnum)
            {
                return value is string text ? Enum.Parse(target, text, true) : Enum.ToObject(target, value);
            }
            if (target == typeof(string))
            {
                return Convert.ToString(value, Globalization.CultureInfo.InvariantCulture);
            }
            if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(target))
            {
                return Convert.ChangeType(value, target, Globalization.CultureInfo.InvariantCulture);
            }
            TypeConverter converter = TypeDescriptor.GetConverter(target);
            if (value is string s && converter.CanConvertFrom(typeof(string)))
            {
                return converter.ConvertFromInvariantString(s);
            }
            throw new InvalidCastException("Cannot convert a value of type " + value.GetType() + " to " + type + ".");
        }
    }

    public sealed class CodeActivityContext : ActivityContext
    {
        internal CodeActivityContext(ActivityInstance instance, WorkflowExecutor executor) : base(instance, executor)
        {
        }

        public void Track(CustomTrackingRecord record)
        {
            Executor.TrackCustom(CurrentInstance, record);
        }
    }

    public delegate void CompletionCallback(NativeActivityContext context, ActivityInstance completedInstance);

    public delegate void CompletionCallback<TResult>(NativeActivityContext context, ActivityInstance completedInstance, TResult result);

    public delegate void FaultCallback(NativeActivityFaultContext faultContext, Exception propagatedException, ActivityInstance propagatedFrom);

    public delegate void BookmarkCallback(NativeActivityContext context, Bookmark bookmark, object value);

    [Flags]
    public enum BookmarkOptions
    {
        None = 0,
        MultipleResume = 1,
        NonBlocking = 2
    }

    public enum BookmarkResumptionResult
    {
        Success,
        NotFound,
        NotReady
    }

    public sealed class Bookmark
    {
        public Bookmark(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

    public class NativeActivityContext : ActivityContext
    {
        internal NativeActivityContext(ActivityInstance instance, WorkflowExecutor executor) : base(instance, executor)
        {
        }

        public ExecutionProperties Properties => new ExecutionProperties(CurrentInstance);

        public bool IsCancellationRequested => CurrentInstance.CancelRequested;

        public ActivityInstance ScheduleActivity(Activity activity)
        {
            return ScheduleActivity(activity, (CompletionCallback)null, null);
        }

        public ActivityInstance ScheduleActivity(Activity activity, CompletionCallback onCompleted)
        {
            return ScheduleActivity(activity, onCompleted, null);
        }

        public ActivityInstance ScheduleActivity(Activity activity, FaultCallback onFaulted)
        {
            return ScheduleActivity(activity, (CompletionCallback)null, onFaulted);
        }

        public ActivityInstance ScheduleActivity(Activity activity, CompletionCallback onCompleted, FaultCallback onFaulted)
        {
            return Executor.ScheduleActivity(activity, CurrentInstance, Completion(onCompleted), onFaulted);
        }

        public ActivityInstance ScheduleActivity<TResult>(Activity<TResult> activity, CompletionCallback<TResult> onCompleted, FaultCallback onFaulted = null)
        {
            return Executor.ScheduleActivity(activity, CurrentInstance, Completion(onCompleted, child => child.ResultLocation?.Value), onFaulted);
        }

        public ActivityInstance ScheduleAction(ActivityAction activityAction, CompletionCallback onCompleted = null, FaultCallback onFaulted = null)
        {
            return Executor.ScheduleDelegate(activityAction, new object[0], CurrentInstance, Completion(onCompleted), onFaulted);
        }

        public ActivityInstance ScheduleAction<T>(ActivityAction<T> activityAction, T argument, CompletionCallback onCompleted = null, FaultCallback onFaulted = null)
        {
            return Executor.ScheduleDelegate(activityAction, new object[] { argument }, CurrentInstance, Completion(onCompleted), onFaulted);
        }

        public ActivityInstance ScheduleAction<T1, T2>(ActivityAction<T1, T2> activityAction, T1 argument1, T2 argument2, CompletionCallback onCompleted = null, FaultCallback onFaulted = null)
        {
            return Executor.ScheduleDelegate(activityAction, new object[] { argument1, argument2 }, CurrentInstance, Completion(onCompleted), onFaulted);
        }

        public ActivityInstance ScheduleFunc<TResult>(ActivityFunc<TResult> activityFunc, CompletionCallback<TResult> onCompleted = null, FaultCallback onFaulted = null)
        {
            return Executor.ScheduleDelegate(activityFunc, new object[] { null }, CurrentInstance, Completion(onCompleted, Executor.DelegateResult), onFaulted);
        }

        public ActivityInstance ScheduleFunc<T, TResult>(ActivityFunc<T, TResult> activityFunc, T argument, CompletionCallback<TResult> onCompleted = null, FaultCallback onFaulted = null)
        {
            return Executor.ScheduleDelegate(activityFunc, new object[] { argument, null }, CurrentInstance, Completion(onCompleted, Executor.DelegateResult), onFaulted);
        }

        public ReadOnlyCollection<ActivityInstance> GetChildren()
        {
            return new ReadOnlyCollection<ActivityInstance>(CurrentInstance.ChildInstances.ToList());
        }

        public void CancelChildren()
        {
            Executor.CancelChildren(CurrentInstance);
        }

        public void CancelChild(ActivityInstance activityInstance)
        {
            Executor.CancelInstance(activityInstance);
        }

        public void MarkCanceled()
        {
            CurrentInstance.MarkedCanceled = true;
        }

        public void Track(CustomTrackingRecord record)
        {
            Executor.TrackCustom(CurrentInstance, record);
        }

        public Bookmark CreateBookmark(string name, BookmarkCallback callback, BookmarkOptions options = BookmarkOptions.None)
        {
            return Executor.CreateBookmark(CurrentInstance, new Bookmark(name), callback, options);
        }

        public Bookmark CreateBookmark(BookmarkCallback callback, BookmarkOptions options = BookmarkOptions.None)
        {
            return Executor.CreateBookmark(CurrentInstance, new Bookmark(Guid.NewGuid().ToString()), callback, options);
        }

        public bool RemoveBookmark(string name)
        {
            return Executor.RemoveBookmark(CurrentInstance, name);
        }

        public void RemoveAllBookmarks()
        {
            Executor.RemoveAllBookmarks(CurrentInstance);
        }

        public void Abort(Exception reason = null)
        {
            Executor.Abort(reason ?? new WorkflowApplicationAbortedException("The workflow was aborted by an activity."));
        }

        private Action<ActivityInstance> Completion(CompletionCallback callback)
        {
            if (callback == null)
            {
                return null;
            }
            ActivityInstance parent = CurrentInstance;
            WorkflowExecutor executor = Executor;
            return child => callback(new NativeActivityContext(parent, executor), child);
        }

        private Action<ActivityInstance> Completion<TResult>(CompletionCallback<TResult> callback, Func<ActivityInstance, object> result)
        {
            if (callback == null)
            {
                return null;
            }
            ActivityInstance parent = CurrentInstance;
            WorkflowExecutor executor = Executor;
            return child => callback(new NativeActivityContext(parent, executor), child, (TResult)ConvertTo(typeof(TResult), child.State == ActivityInstanceState.Closed ? result(child) : null));
        }
    }

    public sealed class NativeActivityFaultContext : NativeActivityContext
    {
        internal NativeActivityFaultContext(ActivityInstance instance, WorkflowExecutor executor) : base(instance, executor)
        {
        }

        internal bool Handled { get; private set; }

        public void HandleFault()
        {
            Handled = true;
        }
    }

    public sealed class NativeActivityAbortContext : ActivityContext
    {
        internal NativeActivityAbortContext(ActivityInstance instance, Exception reason) : base(instance, null)
        {
            Reason = reason;
        }

        public Exception Reason { get; }
    }
}
