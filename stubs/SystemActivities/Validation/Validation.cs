// Stand-in for Windows Workflow Foundation 4 (System.Activities.Validation), which Mono lacks and no registry serves:
// constraints. When a workflow is prepared, each activity's constraints run as small workflows of their own, with
// the activity and a validation context (its parent chain); a failed AssertValidation that is not a warning makes
// the workflow invalid.
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace System.Activities.Validation
{
    public class ValidationError
    {
        public ValidationError(string message) : this(message, false)
        {
        }

        public ValidationError(string message, bool isWarning)
        {
            Message = message;
            IsWarning = isWarning;
        }

        public string Message { get; }

        public bool IsWarning { get; }

        public string PropertyName { get; set; }
    }

    public sealed class ValidationContext
    {
        internal ValidationContext(Activity activity)
        {
            Activity = activity;
        }

        internal Activity Activity { get; }

        internal List<ValidationError> Errors { get; } = new List<ValidationError>();
    }

    public abstract class Constraint : NativeActivity
    {
        internal abstract ActivityDelegate BodyDelegate { get; }

        internal abstract object[] BodyArguments(Activity activity, ValidationContext context);

        protected sealed override void Execute(NativeActivityContext context)
        {
        }

        /// <summary>Runs the activity's constraints; their errors go to the list.</summary>
        internal static void Check(Activity activity, List<string> errors)
        {
            foreach (Constraint constraint in activity.DeclaredConstraints)
            {
                var validationContext = new ValidationContext(activity);
                var runner = new ConstraintRunner(constraint, constraint.BodyArguments(activity, validationContext));
                WorkflowInvoker.Invoke(runner);
                foreach (ValidationError error in validationContext.Errors.Where(e => !e.IsWarning))
                {
                    errors.Add("'" + activity.DisplayName + "': " + error.Message);
                }
            }
        }

        private sealed class ConstraintRunner : NativeActivity
        {
            private readonly Constraint constraint;
            private readonly object[] values;

            public ConstraintRunner(Constraint constraint, object[] values)
            {
                this.constraint = constraint;
                this.values = values;
            }

            protected override void CacheMetadata(NativeActivityMetadata metadata)
            {
                metadata.AddDelegate(constraint.BodyDelegate);
            }

            protected override void Execute(NativeActivityContext context)
            {
                context.Executor.ScheduleDelegate(constraint.BodyDelegate, values, context.CurrentInstance, null, null);
            }
        }
    }

    public sealed class Constraint<T> : Constraint
    {
        public ActivityAction<T, ValidationContext> Body { get; set; }

        internal override ActivityDelegate BodyDelegate => Body;

        internal override object[] BodyArguments(Activity activity, ValidationContext context)
        {
            return new object[] { activity, context };
        }
    }

    /// <summary>The activities that contain the one being validated, nearest first.</summary>
    public sealed class GetParentChain : CodeActivity<IEnumerable<Activity>>
    {
        [RequiredArgument]
        [DefaultValue(null)]
        public InArgument<ValidationContext> ValidationContext { get; set; }

        protected override IEnumerable<Activity> Execute(CodeActivityContext context)
        {
            var chain = new List<Activity>();
            for (Activity parent = ValidationContext.Get(context).Activity.Parent; parent != null; parent = parent.Parent)
            {
                chain.Add(parent);
            }
            return chain;
        }
    }

    public sealed class AssertValidation : NativeActivity
    {
        [RequiredArgument]
        public InArgument<bool> Assertion { get; set; }

        [RequiredArgument]
        public InArgument<string> Message { get; set; }

        public InArgument<bool> IsWarning { get; set; }

        public InArgument<string> PropertyName { get; set; }

        protected override void Execute(NativeActivityContext context)
        {
            if (!Assertion.Get(context))
            {
                ValidationContext target = FindValidationContext(context);
                target?.Errors.Add(new ValidationError(Message.Get(context), IsWarning.Get(context)) { PropertyName = PropertyName.Get(context) });
            }
        }

        private static ValidationContext FindValidationContext(NativeActivityContext context)
        {
            for (ActivityInstance instance = context.CurrentInstance; instance != null; instance = instance.ParentInstance)
            {
                foreach (Location location in instance.Locals.Values)
                {
                    if (location.Value is ValidationContext validationContext)
                    {
                        return validationContext;
                    }
                }
            }
            return null;
        }
    }
}
