/*
 * A sequence that checks a shared CancelFlag before it runs. When not cancelled, it schedules its
 * Condition and then its steps. A true Condition result sets its own isCancelled and raises the
 * CancelFlag, if one is present, so that an enclosing page loop stops.
 */
using System.Activities;
using System.ComponentModel;
using System.Windows.Markup;
using QuabeRa.Activities.Common;
using QuabeRa.Activities.Common.Attributes;

namespace QuabeRa.Activities.Browser.BrowserActivities
{
    public class PageLoopSequenceActivity : SequenceActivity
    {
        public PageLoopSequenceActivity()
        {
            DisplayName = "Sequence";
        }
        /// <summary>
        /// Evaluated on each run that is not already cancelled.
        /// </summary>
        [DefaultValue(null)]
        [DependsOn("Variables")]
        public Activity<bool> Condition { get; set; }
        /// <summary>
        /// Built once and reused on later runs.
        /// </summary>
        private CompletionCallback<bool> onConditionComplete;
        private bool isCancelled = false;

        /// <summary>
        /// Reports the cancel state that was read or set on the last run.
        /// </summary>
        public bool CheckIfCancelled()
        {
            return isCancelled;
        }

        protected override void Execute(NativeActivityContext context)
        {
            // Once set, isCancelled skips both the condition and the child steps; inside a page loop
            // it follows the loop's flag, which each run of the loop lowers.
            isCancelled = (context.Properties.Find("CancelFlag") as CancelFlag)?.Flag ?? isCancelled;
            if (!isCancelled)
            {
                ScheduleCondition(context);
                base.Execute(context);
            }
        }

        private void ScheduleCondition(NativeActivityContext context)
        {
            if (onConditionComplete == null)
            {
                onConditionComplete = new CompletionCallback<bool>(OnConditionComplete);
            }

            context.ScheduleActivity(Condition, onConditionComplete);
        }

        void OnConditionComplete(NativeActivityContext context, ActivityInstance completedInstance, bool result)
        {
            // A false result leaves both flags unchanged.
            if (result)
            {
                isCancelled = true;
                // Without a CancelFlag property, as when used outside a page loop, only this
                // sequence's own flag changes.
                CancelFlag cancelFlag = context.Properties.Find("CancelFlag") as CancelFlag;
                if (cancelFlag != null)
                    cancelFlag.Flag = true;
            }
        }
    }
}
