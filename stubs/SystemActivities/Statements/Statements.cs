// Stand-in for Windows Workflow Foundation 4 (System.Activities.Statements), which Mono lacks and no registry serves:
// the built-in control-flow activities that scripts and the product's activities use.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Windows.Markup;

namespace System.Activities.Statements
{
    /// <summary>Runs its activities one after another.</summary>
    [ContentProperty("Activities")]
    public sealed class Sequence : NativeActivity
    {
        private readonly Variable<int> lastIndex = new Variable<int>();

        public Collection<Activity> Activities { get; } = new Collection<Activity>();

        public Collection<Variable> Variables { get; } = new Collection<Variable>();

        protected override void CacheMetadata(NativeActivityMetadata metadata)
        {
            metadata.SetChildrenCollection(Activities);
            metadata.SetVariablesCollection(Variables);
            metadata.AddImplementationVariable(lastIndex);
        }

        protected override void Execute(NativeActivityContext context)
        {
            if (Activities.Count > 0)
            {
                context.ScheduleActivity(Activities[0], OnChildCompleted);
            }
        }

        private void OnChildCompleted(NativeActivityContext context, ActivityInstance completedInstance)
        {
            int next = lastIndex.Get(context) + 1;
            if (next < Activities.Count && !context.IsCancellationRequested)
            {
                context.ScheduleActivity(Activities[next], OnChildCompleted);
                lastIndex.Set(context, next);
            }
        }
    }

    public sealed class If : NativeActivity
    {
        public If()
        {
        }

        public If(InArgument<bool> condition)
        {
            Condition = condition;
        }

        public If(Expression<Func<ActivityContext, bool>> condition)
        {
            Condition = new InArgument<bool>(condition);
        }

        [RequiredArgument]
        [DefaultValue(null)]
        public InArgument<bool> Condition { get; set; }

        [DefaultValue(null)]
        [DependsOn("Condition")]
        public Activity Then { get; set; }

        [DefaultValue(null)]
        [DependsOn("Then")]
        public Activity Else { get; set; }

        protected override void Execute(NativeActivityContext context)
        {
            Activity branch = Condition.Get(context) ? Then : Else;
            if (branch != null)
            {
                context.ScheduleActivity(branch);
            }
        }
    }

    public sealed class Assign : CodeActivity
    {
        [RequiredArgument]
        [DefaultValue(null)]
        public OutArgument To { get; set; }

        [RequiredArgument]
        [DefaultValue(null)]
        public InArgument Value { get; set; }

        protected override void CacheMetadata(CodeActivityMetadata metadata)
        {
            var value = new RuntimeArgument("Value", Value?.ArgumentType ?? typeof(object), ArgumentDirection.In, true);
            metadata.Bind(Value, value);
            var to = new RuntimeArgument("To", To?.ArgumentType ?? typeof(object), ArgumentDirection.Out, true);
            metadata.Bind(To, to);
            metadata.SetArgumentsCollection(new Collection<RuntimeArgument> { value, to });
        }

        protected override void Execute(CodeActivityContext context)
        {
            To.Set(context, Value.Get(context));
        }
    }

    public sealed class Assign<T> : CodeActivity
    {
        [RequiredArgument]
        [DefaultValue(null)]
        public OutArgument<T> To { get; set; }

        [RequiredArgument]
        [DefaultValue(null)]
        public InArgument<T> Value { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            To.Set(context, Value.Get(context));
        }
    }

    /// <summary>Evaluates Condition before each pass of Body.</summary>
    [ContentProperty("Body")]
    public sealed class While : NativeActivity
    {
        public While()
        {
        }

        public While(Activity<bool> condition)
        {
            Condition = condition;
        }

        public Collection<Variable> Variables { get; } = new Collection<Variable>();

        [DefaultValue(null)]
        [DependsOn("Variables")]
        public Activity<bool> Condition { get; set; }

        [DefaultValue(null)]
        [DependsOn("Condition")]
        public Activity Body { get; set; }

        protected override void CacheMetadata(NativeActivityMetadata metadata)
        {
            metadata.SetVariablesCollection(Variables);
            metadata.SetChildrenCollection(new Collection<Activity> { Condition, Body }.Where(a => a != null).ToCollection());
            if (Condition == null)
            {
                metadata.AddValidationError("Condition must be set before While activity '" + DisplayName + "' can be used.");
            }
        }

        protected override void Execute(NativeActivityContext context)
        {
            context.ScheduleActivity(Condition, OnConditionComplete);
        }

        private void OnConditionComplete(NativeActivityContext context, ActivityInstance completedInstance, bool result)
        {
            if (result && !context.IsCancellationRequested)
            {
                if (Body != null)
                {
                    context.ScheduleActivity(Body, (ctx, instance) => ctx.ScheduleActivity(Condition, OnConditionComplete));
                }
                else
                {
                    context.ScheduleActivity(Condition, OnConditionComplete);
                }
            }
        }
    }

    /// <summary>Runs Body, then evaluates Condition to decide on another pass.</summary>
    [ContentProperty("Body")]
    public sealed class DoWhile : NativeActivity
    {
        public Collection<Variable> Variables { get; } = new Collection<Variable>();

        [DefaultValue(null)]
        [DependsOn("Variables")]
        public Activity<bool> Condition { get; set; }

        [DefaultValue(null)]
        [DependsOn("Condition")]
        public Activity Body { get; set; }

        protected override void CacheMetadata(NativeActivityMetadata metadata)
        {
            metadata.SetVariablesCollection(Variables);
            metadata.SetChildrenCollection(new Collection<Activity> { Condition, Body }.Where(a => a != null).ToCollection());
            if (Condition == null)
            {
                metadata.AddValidationError("Condition must be set before DoWhile activity '" + DisplayName + "' can be used.");
            }
        }

        protected override void Execute(NativeActivityContext context)
        {
            if (Body != null)
            {
                context.ScheduleActivity(Body, OnBodyComplete);
            }
            else
            {
                context.ScheduleActivity(Condition, OnConditionComplete);
            }
        }

        private void OnBodyComplete(NativeActivityContext context, ActivityInstance completedInstance)
        {
            context.ScheduleActivity(Condition, OnConditionComplete);
        }

        private void OnConditionComplete(NativeActivityContext context, ActivityInstance completedInstance, bool result)
        {
            if (result && !context.IsCancellationRequested)
            {
                Execute(context);
            }
        }
    }

    /// <summary>Runs Body once for each value, in order.</summary>
    [ContentProperty("Body")]
    public sealed class ForEach<T> : NativeActivity
    {
        private readonly Variable<IEnumerator<T>> enumerator = new Variable<IEnumerator<T>>();

        [RequiredArgument]
        [DefaultValue(null)]
        public InArgument<IEnumerable<T>> Values { get; set; }

        [DefaultValue(null)]
        public ActivityAction<T> Body { get; set; }

        protected override void CacheMetadata(NativeActivityMetadata metadata)
        {
            var values = new RuntimeArgument("Values", typeof(IEnumerable<T>), ArgumentDirection.In, true);
            metadata.Bind(Values, values);
            metadata.SetArgumentsCollection(new Collection<RuntimeArgument> { values });
            metadata.AddDelegate(Body);
            metadata.AddImplementationVariable(enumerator);
        }

        protected override void Execute(NativeActivityContext context)
        {
            IEnumerable<T> values = Values.Get(context);
            if (values == null)
            {
                throw new InvalidOperationException("ForEach requires a non-null Values collection.");
            }
            enumerator.Set(context, values.GetEnumerator());
            Next(context, null);
        }

        private void Next(NativeActivityContext context, ActivityInstance completedInstance)
        {
            IEnumerator<T> items = enumerator.Get(context);
            if (!context.IsCancellationRequested && items.MoveNext())
            {
                if (Body == null)
                {
                    Next(context, null);
                }
                else
                {
                    context.ScheduleAction(Body, items.Current, Next);
                }
            }
            else
            {
                items.Dispose();
            }
        }
    }

    /// <summary>Writes a line to TextWriter, or to the console when none is given.</summary>
    public sealed class WriteLine : CodeActivity
    {
        [DefaultValue(null)]
        public InArgument<string> Text { get; set; }

        [DefaultValue(null)]
        public InArgument<TextWriter> TextWriter { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            TextWriter writer = TextWriter.Get(context) ?? context.GetExtension<TextWriter>() ?? Console.Out;
            writer.WriteLine(Text.Get(context));
        }
    }

    /// <summary>Runs an activity action without arguments.</summary>
    public sealed class InvokeAction : NativeActivity
    {
        [DefaultValue(null)]
        public ActivityAction Action { get; set; }

        protected override void Execute(NativeActivityContext context)
        {
            if (Action != null)
            {
                context.ScheduleAction(Action);
            }
        }
    }

    /// <summary>Calls a method by name on TargetObject, or a static one of TargetType.</summary>
    public sealed class InvokeMethod : CodeActivity
    {
        public Type TargetType { get; set; }

        public InArgument TargetObject { get; set; }

        [RequiredArgument]
        public string MethodName { get; set; }

        public Collection<Argument> Parameters { get; } = new Collection<Argument>();

        public Collection<Type> GenericTypeArguments { get; } = new Collection<Type>();

        protected override void CacheMetadata(CodeActivityMetadata metadata)
        {
            InvokeMethodHelper.Declare(metadata, TargetObject, Parameters, null);
        }

        protected override void Execute(CodeActivityContext context)
        {
            InvokeMethodHelper.Invoke(context, TargetType, TargetObject, MethodName, Parameters, GenericTypeArguments);
        }
    }

    public sealed class InvokeMethod<TResult> : CodeActivity<TResult>
    {
        public Type TargetType { get; set; }

        public InArgument TargetObject { get; set; }

        [RequiredArgument]
        public string MethodName { get; set; }

        public Collection<Argument> Parameters { get; } = new Collection<Argument>();

        public Collection<Type> GenericTypeArguments { get; } = new Collection<Type>();

        protected override void CacheMetadata(CodeActivityMetadata metadata)
        {
            InvokeMethodHelper.Declare(metadata, TargetObject, Parameters, null);
        }

        protected override TResult Execute(CodeActivityContext context)
        {
            return (TResult)ActivityContext.ConvertTo(typeof(TResult), InvokeMethodHelper.Invoke(context, TargetType, TargetObject, MethodName, Parameters, GenericTypeArguments));
        }
    }

    internal static class InvokeMethodHelper
    {
        public static void Declare(CodeActivityMetadata metadata, InArgument targetObject, Collection<Argument> parameters, object unused)
        {
            var arguments = new Collection<RuntimeArgument>();
            if (targetObject != null)
            {
                var target = new RuntimeArgument("TargetObject", targetObject.ArgumentType ?? typeof(object), ArgumentDirection.In);
                metadata.Bind(targetObject, target);
                arguments.Add(target);
            }
            for (int i = 0; i < parameters.Count; i++)
            {
                var parameter = new RuntimeArgument("Parameter" + i, parameters[i].ArgumentType ?? typeof(object), parameters[i].Direction);
                metadata.Bind(parameters[i], parameter);
                arguments.Add(parameter);
            }
            metadata.SetArgumentsCollection(arguments);
        }

        public static object Invoke(ActivityContext context, Type targetType, InArgument targetObject, string methodName, Collection<Argument> parameters, Collection<Type> genericTypeArguments)
        {
            object target = targetObject?.Get(context);
            Type type = target?.GetType() ?? targetType;
            if (type == null)
            {
                throw new InvalidOperationException("InvokeMethod '" + methodName + "' needs a TargetObject or a TargetType.");
            }
            object[] values = parameters.Select(p => p.Direction == ArgumentDirection.Out ? null : p.Get(context)).ToArray();
            BindingFlags flags = BindingFlags.Public | (target != null ? BindingFlags.Instance : BindingFlags.Static) | BindingFlags.FlattenHierarchy;
            MethodInfo method = type.GetMethods(flags).FirstOrDefault(m => m.Name == methodName && m.GetParameters().Length == values.Length)
                ?? throw new MissingMethodException(type.FullName, methodName);
            if (method.IsGenericMethodDefinition)
            {
                method = method.MakeGenericMethod(genericTypeArguments.ToArray());
            }
            ParameterInfo[] infos = method.GetParameters();
            for (int i = 0; i < values.Length; i++)
            {
                values[i] = ActivityContext.ConvertTo(infos[i].ParameterType.IsByRef ? infos[i].ParameterType.GetElementType() : infos[i].ParameterType, values[i]);
            }
            object result = method.Invoke(target, values);
            for (int i = 0; i < values.Length; i++)
            {
                if (parameters[i].Direction != ArgumentDirection.In)
                {
                    parameters[i].Set(context, values[i]);
                }
            }
            return result;
        }
    }

    internal static class CollectionExtensions
    {
        public static Collection<T> ToCollection<T>(this IEnumerable<T> items)
        {
            return new Collection<T>(items.ToList());
        }
    }
}
