using System.Activities;
using System.Collections.ObjectModel;
using System.Windows.Markup;

namespace QuabeRa.Activities.Common
{
    /// <summary>
    /// Sequence base of the product's loop bodies and branches: runs Activities one after another
    /// with Variables in scope, then calls OnChildActivitiesExecutionCompleted. Subclasses add their
    /// own arguments and a Condition, which the default metadata declares with the children.
    /// </summary>
    [ContentProperty("Activities")]
    public class SequenceActivity : NativeActivity
    {
        private readonly Variable<int> lastIndex = new Variable<int>();

        public Collection<Activity> Activities { get; } = new Collection<Activity>();

        public Collection<Variable> Variables { get; } = new Collection<Variable>();

        protected override void CacheMetadata(NativeActivityMetadata metadata)
        {
            base.CacheMetadata(metadata);
            metadata.AddImplementationVariable(lastIndex);
        }

        protected override void Execute(NativeActivityContext context)
        {
            if (Activities.Count == 0)
            {
                OnChildActivitiesExecutionCompleted(context);
                return;
            }
            context.ScheduleActivity(Activities[0], OnChildCompleted);
        }

        private void OnChildCompleted(NativeActivityContext context, ActivityInstance completedInstance)
        {
            int next = lastIndex.Get(context) + 1;
            if (next < Activities.Count && !context.IsCancellationRequested)
            {
                lastIndex.Set(context, next);
                context.ScheduleActivity(Activities[next], OnChildCompleted);
            }
            else
            {
                OnChildActivitiesExecutionCompleted(context);
            }
        }

        /// <summary>
        /// Runs once the last activity has completed (or at once when there is none).
        /// </summary>
        protected virtual void OnChildActivitiesExecutionCompleted(NativeActivityContext context)
        {
        }
    }
}
