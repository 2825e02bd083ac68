// Stand-in for Windows Workflow Foundation 4 (System.Activities), which Mono lacks and no registry serves: the activity
// bases. An activity declares its arguments, variables, children and delegates in CacheMetadata (by default found by
// reflection over its public properties, as WF4 does); the executor in WorkflowExecutor.cs runs the tree.
using System.Activities.Validation;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Reflection;

namespace System.Activities
{
    public abstract class Activity
    {
        private string displayName;
        private Collection<Constraint> constraints;

        internal readonly List<RuntimeArgument> RuntimeArguments = new List<RuntimeArgument>();
        internal readonly List<Activity> Children = new List<Activity>();
        internal readonly List<Activity> ImplementationChildren = new List<Activity>();
        internal readonly List<Variable> PublicVariables = new List<Variable>();
        internal readonly List<Variable> ImplementationVariables = new List<Variable>();
        internal readonly List<ActivityDelegate> Delegates = new List<ActivityDelegate>();
        internal readonly List<ValidationError> ValidationErrors = new List<ValidationError>();
        internal readonly List<Tuple<Type, Func<object>>> ExtensionProviders = new List<Tuple<Type, Func<object>>>();
        internal bool IsPrepared;
        internal Activity Parent;
        internal Activity ImplementationRoot;

        protected Activity()
        {
        }

        public string DisplayName
        {
            get { return displayName ?? GetType().Name; }
            set { displayName = value; }
        }

        /// <summary>Set when the tree is prepared: "1" for the root, "1.2" for its second activity, and so on.</summary>
        public string Id { get; internal set; }

        /// <summary>The body of a composite activity (one written as a tree of other activities).</summary>
        [Browsable(false)]
        protected virtual Func<Activity> Implementation { get; set; }

        internal Func<Activity> ImplementationFactory
        {
            get { return Implementation; }
            set { Implementation = value; }
        }

        protected Collection<Constraint> Constraints => constraints ?? (constraints = new Collection<Constraint>());

        internal IEnumerable<Constraint> DeclaredConstraints => (IEnumerable<Constraint>)constraints ?? new Constraint[0];

        protected virtual void CacheMetadata(ActivityMetadata metadata)
        {
            ReflectMetadata(this);
        }

        internal virtual void InternalCacheMetadata()
        {
            CacheMetadata(new ActivityMetadata(this));
        }

        /// <summary>Runs the activity in its instance; the default runs the implementation tree.</summary>
        internal virtual void InternalExecute(ActivityInstance instance, WorkflowExecutor executor)
        {
            if (ImplementationRoot != null)
            {
                executor.ScheduleActivity(ImplementationRoot, instance, null, null);
            }
        }

        internal virtual void InternalCancel(ActivityInstance instance, WorkflowExecutor executor)
        {
            executor.CancelChildren(instance);
        }

        internal virtual void InternalAbort(ActivityInstance instance, Exception reason)
        {
        }

        /// <summary>What WF4's default CacheMetadata finds by reflection: public properties holding arguments,
        /// activities, variables and delegates. Null arguments are filled with empty ones.</summary>
        internal static void ReflectMetadata(Activity activity)
        {
            foreach (PropertyInfo property in activity.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (property.GetIndexParameters().Length > 0 || !property.CanRead)
                {
                    continue;
                }
                Type type = property.PropertyType;
                if (typeof(Argument).IsAssignableFrom(type))
                {
                    if (property.Name == "Result" && activity is ActivityWithResult)
                    {
                        continue;
                    }
                    var argument = (Argument)property.GetValue(activity, null);
                    if (argument == null && property.CanWrite && type.IsGenericType && !type.IsAbstract)
                    {
                        argument = (Argument)Activator.CreateInstance(type);
                        property.SetValue(activity, argument, null);
                    }
                    bool required = property.GetCustomAttributes(typeof(RequiredArgumentAttribute), true).Length > 0;
                    Type argumentType = type.IsGenericType ? type.GetGenericArguments()[0] : typeof(object);
                    var runtimeArgument = new RuntimeArgument(property.Name, argumentType, Argument.DirectionOf(type), required);
                    activity.AddRuntimeArgument(runtimeArgument, argument);
                }
                else if (typeof(Activity).IsAssignableFrom(type))
                {
                    activity.AddChildActivity((Activity)property.GetValue(activity, null), false);
                }
                else if (typeof(IEnumerable<Activity>).IsAssignableFrom(type))
                {
                    var items = (IEnumerable<Activity>)property.GetValue(activity, null);
                    if (items != null)
                    {
                        foreach (Activity child in items)
                        {
                            activity.AddChildActivity(child, false);
                        }
                    }
                }
                else if (typeof(Variable).IsAssignableFrom(type))
                {
                    activity.AddVariable((Variable)property.GetValue(activity, null), false);
                }
                else if (typeof(IEnumerable<Variable>).IsAssignableFrom(type))
                {
                    var items = (IEnumerable<Variable>)property.GetValue(activity, null);
                    if (items != null)
                    {
                        foreach (Variable variable in items)
                        {
                            activity.AddVariable(variable, false);
                        }
                    }
                }
                else if (typeof(ActivityDelegate).IsAssignableFrom(type))
                {
                    activity.AddActivityDelegate((ActivityDelegate)property.GetValue(activity, null));
                }
            }
        }

        internal void AddRuntimeArgument(RuntimeArgument runtimeArgument, Argument argument)
        {
            if (runtimeArgument == null)
            {
                return;
            }
            RuntimeArguments.RemoveAll(a => a.Name == runtimeArgument.Name);
            if (argument != null)
            {
                runtimeArgument.BoundArgument = argument;
                argument.RuntimeArgument = runtimeArgument;
            }
            RuntimeArguments.Add(runtimeArgument);
        }

        internal void AddChildActivity(Activity child, bool implementation)
        {
            if (child == null || Children.Contains(child) || ImplementationChildren.Contains(child))
            {
                return;
            }
            (implementation ? ImplementationChildren : Children).Add(child);
            if (child.Parent == null)
            {
                child.Parent = this;
            }
        }

        internal void AddVariable(Variable variable, bool implementation)
        {
            if (variable == null || PublicVariables.Contains(variable) || ImplementationVariables.Contains(variable))
            {
                return;
            }
            (implementation ? ImplementationVariables : PublicVariables).Add(variable);
        }

        internal void AddActivityDelegate(ActivityDelegate activityDelegate)
        {
            if (activityDelegate == null || Delegates.Contains(activityDelegate))
            {
                return;
            }
            Delegates.Add(activityDelegate);
            if (activityDelegate.Handler != null)
            {
                AddChildActivity(activityDelegate.Handler, false);
            }
        }

        public override string ToString()
        {
            return (Id ?? "") + ": " + DisplayName;
        }
    }

    /// <summary>An activity that yields a value through its Result argument.</summary>
    public abstract class ActivityWithResult : Activity
    {
        internal ActivityWithResult()
        {
        }

        public Type ResultType => ResultTypeCore;

        internal abstract Type ResultTypeCore { get; }

        internal abstract OutArgument ResultArgument { get; set; }
    }

    [TypeConverter(typeof(ActivityWithResultConverter))]
    public abstract class Activity<TResult> : ActivityWithResult
    {
        protected Activity()
        {
        }

        [DefaultValue(null)]
        public OutArgument<TResult> Result { get; set; }

        internal override Type ResultTypeCore => typeof(TResult);

        internal override OutArgument ResultArgument
        {
            get { return Result; }
            set { Result = (OutArgument<TResult>)value; }
        }

        public static implicit operator Activity<TResult>(TResult constValue)
        {
            return new Expressions.Literal<TResult>(constValue);
        }

        public static implicit operator Activity<TResult>(Variable variable)
        {
            return new Expressions.VariableValue<TResult>((Variable<TResult>)variable);
        }
    }

    /// <summary>An activity that runs its Execute to completion in one step.</summary>
    public abstract class CodeActivity : Activity
    {
        protected abstract void Execute(CodeActivityContext context);

        protected virtual void CacheMetadata(CodeActivityMetadata metadata)
        {
            ReflectMetadata(this);
        }

        protected sealed override void CacheMetadata(ActivityMetadata metadata)
        {
            CacheMetadata(new CodeActivityMetadata(this));
        }

        internal override void InternalCacheMetadata()
        {
            CacheMetadata(new CodeActivityMetadata(this));
        }

        internal override void InternalExecute(ActivityInstance instance, WorkflowExecutor executor)
        {
            Execute(new CodeActivityContext(instance, executor));
        }
    }

    public abstract class CodeActivity<TResult> : Activity<TResult>
    {
        protected abstract TResult Execute(CodeActivityContext context);

        protected virtual void CacheMetadata(CodeActivityMetadata metadata)
        {
            ReflectMetadata(this);
        }

        protected sealed override void CacheMetadata(ActivityMetadata metadata)
        {
            CacheMetadata(new CodeActivityMetadata(this));
        }

        internal override void InternalCacheMetadata()
        {
            CacheMetadata(new CodeActivityMetadata(this));
        }

        internal override void InternalExecute(ActivityInstance instance, WorkflowExecutor executor)
        {
            TResult value = Execute(new CodeActivityContext(instance, executor));
            instance.ResultLocation.Value = value;
        }
    }

    /// <summary>An activity that schedules children, delegates and bookmarks and completes once none is pending.</summary>
    public abstract class NativeActivity : Activity
    {
        protected abstract void Execute(NativeActivityContext context);

        protected virtual void Cancel(NativeActivityContext context)
        {
            context.CancelChildren();
        }

        protected virtual void Abort(NativeActivityAbortContext context)
        {
        }

        protected virtual bool CanInduceIdle => false;

        protected virtual void CacheMetadata(NativeActivityMetadata metadata)
        {
            ReflectMetadata(this);
        }

        protected sealed override void CacheMetadata(ActivityMetadata metadata)
        {
            CacheMetadata(new NativeActivityMetadata(this));
        }

        internal override void InternalCacheMetadata()
        {
            CacheMetadata(new NativeActivityMetadata(this));
        }

        internal override void InternalExecute(ActivityInstance instance, WorkflowExecutor executor)
        {
            Execute(new NativeActivityContext(instance, executor));
        }

        internal override void InternalCancel(ActivityInstance instance, WorkflowExecutor executor)
        {
            Cancel(new NativeActivityContext(instance, executor));
        }

        internal override void InternalAbort(ActivityInstance instance, Exception reason)
        {
            Abort(new NativeActivityAbortContext(instance, reason));
        }
    }

    public abstract class NativeActivity<TResult> : Activity<TResult>
    {
        protected abstract void Execute(NativeActivityContext context);

        protected virtual void Cancel(NativeActivityContext context)
        {
            context.CancelChildren();
        }

        protected virtual void Abort(NativeActivityAbortContext context)
        {
        }

        protected virtual bool CanInduceIdle => false;

        protected virtual void CacheMetadata(NativeActivityMetadata metadata)
        {
            ReflectMetadata(this);
        }

        protected sealed override void CacheMetadata(ActivityMetadata metadata)
        {
            CacheMetadata(new NativeActivityMetadata(this));
        }

        internal override void InternalCacheMetadata()
        {
            CacheMetadata(new NativeActivityMetadata(this));
        }

        internal override void InternalExecute(ActivityInstance instance, WorkflowExecutor executor)
        {
            Execute(new NativeActivityContext(instance, executor));
        }

        internal override void InternalCancel(ActivityInstance instance, WorkflowExecutor executor)
        {
            Cancel(new NativeActivityContext(instance, executor));
        }

        internal override void InternalAbort(ActivityInstance instance, Exception reason)
        {
            Abort(new NativeActivityAbortContext(instance, reason));
        }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class RequiredArgumentAttribute : Attribute
    {
    }
}
