using System;
using System.Activities;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Windows.Markup;

namespace QuabeRa.Activities.Common.Activities
{
    /// <summary>
    /// <para> Is an <see cref="T:System.Activities.Activity" /> that accepts a
    /// Boolean condition and two activities named Then and Else. The"Then" activity
    /// is executed when the condition is <b> True </b> and the Else activity is executed
    /// when the condition is false.</para>
    /// </summary>
    /// <br />
    /// See <see cref="T:System.Activities.NativeActivity" />.
    public class IfElseActivity : NativeActivity
    {
        /// <summary>
        /// The parameterless form leaves Condition null, so it must be set before validation since
        /// the argument is required.
        /// </summary>
        public IfElseActivity()
        {
        }

        /// <summary>
        /// The lambda is wrapped as an InArgument and is evaluated each time the activity runs, not
        /// when it is built.
        /// </summary>
        public IfElseActivity(Expression<Func<ActivityContext, bool>> condition) : this()
        {
            if (condition == null)
            {
                throw new ArgumentNullException(nameof (condition));
            }

            this.Condition = new InArgument<bool>(condition);
        }

        public IfElseActivity(Activity<bool> condition) : this()
        {
            if (condition == null)
            {
                throw new ArgumentNullException(nameof (condition));
            }

            this.Condition = new InArgument<bool>(condition);
        }

        public IfElseActivity(InArgument<bool> condition) : this()
        {
            this.Condition = condition ?? throw new ArgumentNullException(nameof (condition));
        }

        /// <summary>
        /// <para> Gets or sets the input from which to retrieve a condition.
        /// This is a required binding. </para>
        /// 
        /// </summary>
        [RequiredArgument]
        [DefaultValue(null)]
        public InArgument<bool> Condition { get; set; }

        /// <summary>
        /// <para> Gets or sets the activity to be scheduled when <see cref="P:QuabeRa.Activities.Common.Activities.IfElseActivity.Condition" />
        /// evaluates to True.</para>
        /// </summary>
        /// <value>
        /// The activity to execute if <see cref="P:QuabeRa.Activities.Common.Activities.IfElseActivity.Condition" /> is true; otherwise, null.
        /// </value>
        [DependsOn("Condition")]
        [DefaultValue(null)]
        public Activity Then { get; set; }

        /// <summary>
        /// <para> Gets or sets the activity to be scheduled when the <see cref="P:QuabeRa.Activities.Common.Activities.IfElseActivity.Condition" />
        /// evaluates to False.</para>
        /// </summary>
        /// <value>
        /// The activity to execute if <see cref="P:QuabeRa.Activities.Common.Activities.IfElseActivity.Condition" /> is false; otherwise, null.
        /// </value>
        [DefaultValue(null)]
        [DependsOn("Then")]
        public Activity Else { get; set; }

        protected override void Execute(NativeActivityContext context)
        {
            // Only one branch is scheduled; a missing branch means the activity completes at once
            // with no child run.
            if (this.Condition.Get(context))
            {
                if (this.Then != null)
                    context.ScheduleActivity(this.Then);
            }
            else if (this.Else != null)
                context.ScheduleActivity(this.Else);
        }

        /// <summary>
        /// Condition is declared as a required In argument and bound by hand, so the runtime
        /// validates and evaluates it before Execute.
        /// </summary>
        protected override void CacheMetadata(NativeActivityMetadata metadata)
        {
            RuntimeArgument runtimeArgument = new RuntimeArgument("Condition", typeof (bool), ArgumentDirection.In, true);
            metadata.Bind(this.Condition, runtimeArgument);
            metadata.SetArgumentsCollection(new Collection<RuntimeArgument>()
            {
                runtimeArgument
            });
            // Then and Else must be registered as children here, or scheduling them in Execute
            // fails because the runtime does not know them.
            Collection<Activity> children = (Collection<Activity>) null;
            if (this.Then != null)
            {
                if (children == null)
                    children = new Collection<Activity>();
                children.Add(this.Then);
            }

            if (this.Else != null)
            {
                if (children == null)
                    children = new Collection<Activity>();
                children.Add(this.Else);
            }

            // The list stays null when both branches are missing, which declares no children at
            // all.
            metadata.SetChildrenCollection(children);
        }
    }
}
