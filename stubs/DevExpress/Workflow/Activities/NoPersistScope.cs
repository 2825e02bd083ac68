// Stand-in for DevExpress, which no registry serves: the XAF workflow scope that may not be persisted. It runs its
// Activities one after another with its Variables in scope, then calls OnChildActivitiesExecutionCompleted; the
// workflow runtime stand-in never persists, so no persistence needs blocking.
using System.Activities;
using System.Collections.ObjectModel;
using System.Windows.Markup;

namespace DevExpress.Workflow.Activities
{
    [ContentProperty("Activities")]
    public class NoPersistScope : NativeActivity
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

        protected virtual void OnChildActivitiesExecutionCompleted(NativeActivityContext context)
        {
        }
    }
}
