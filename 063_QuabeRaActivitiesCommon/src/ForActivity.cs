/*
 * Runs a body once per position from 0 up to count; subclasses set count and map each position to
 * an item through GetCurrentIndex. The constructor wires Body to a ForSequenceActivity<T> that
 * receives the item through the action's argument and whose Condition tests its IsCancelled
 * variable. Execute resets the loop and publishes a shared CancelFlag. Each finished body calls
 * back into GetStateAndExecute, which reads the flag and either schedules the next position or
 * ends the loop. A sequence whose Condition comes out true raises the flag, and that stops the
 * loop before the next item.
 */
using System.Activities;
using System.Activities.Expressions;
using System.ComponentModel;
using System.Windows.Markup;

namespace QuabeRa.Activities.Common
{
    [ContentProperty("Body")]
    public abstract class ForActivity<T> : NativeActivity
    {
        public Variable<T> CurrentItem { get; private set; }

        private Variable<bool> IsCancelled { get; set; }

        /// <summary>
        /// Next position to schedule; it is advanced after each scheduling, so it also counts the
        /// bodies started.
        /// </summary>
        protected int currentIndex;
        /// <summary>
        /// Number of positions to run, set only by subclasses; a count of 0 or less runs the body
        /// no times.
        /// </summary>
        protected int count;

        private bool isCancelled = false;
        /// <summary>
        /// One flag object is reused for every run and shared by reference with the sequences
        /// beneath, so a flag they raise is seen here at the next child completion.
        /// </summary>
        CancelFlag cancelFlag = new CancelFlag();

        public ForActivity()
        {
            currentIndex = 0;

            DelegateInArgument<T> acc = new DelegateInArgument<T>();

            CurrentItem = new Variable<T>("CurrentItem");
            IsCancelled = new Variable<bool>("IsCancelled");

            ForSequenceActivity<T> fac = new ForSequenceActivity<T>();
            // Binds the sequence's input to the action's argument, so each scheduled item reaches
            // it as InForItem.
            fac.InForItem = new InArgument<T>(acc);
            fac.Variables.Add(IsCancelled);
            // True only when the sequence's own IsCancelled variable holds true.
            fac.Condition = new Equal<bool, bool, bool>
            {
                Left = new InArgument<bool>(IsCancelled),
                Right = new InArgument<bool>(true)
            };

            this.Body = new ActivityAction<T>
            {
                Argument = acc,
                Handler = fac
            };


        }

        [Browsable(false)]
        [DefaultValue(null)]
        public ActivityAction<T> Body { get; set; }

        protected override void CacheMetadata(NativeActivityMetadata metadata)
        {
            metadata.AddDelegate(this.Body);
            base.CacheMetadata(metadata);
        }

        protected override void Execute(NativeActivityContext context)
        {
            // Execution properties are visible to every activity scheduled beneath this one, which
            // is how ForSequenceActivity finds the flag. Every run starts at the first index, not
            // cancelled: the host runs each instance of a script from the same activity.
            currentIndex = 0;
            // The chained assignment lowers the local copy and the shared flag together.
            isCancelled = cancelFlag.Flag = false;
            context.Properties.Add("CancelFlag", cancelFlag);

            InternalExecute(context, null);
        }

        private void GetStateAndExecute(NativeActivityContext context,
            ActivityInstance completedInstance)
        {
            // Copies a flag raised by a child into the field that InternalExecute checks.
            if (cancelFlag.Flag == true)
            {
                isCancelled = true;
            }

            InternalExecute(context, completedInstance);

        }

        private void InternalExecute(NativeActivityContext context, ActivityInstance completedInstance)
        {
            // With no position left, or a stop requested by a child, nothing more is scheduled, so
            // the loop completes.
            if (NextAvailable(context) == false || isCancelled)
            {
                context.CancelChildren();
            }
            else
            {
                if (completedInstance != null)
                {
                    // Finishes as canceled when the last body was canceled, or when it faulted
                    // while this loop itself was being canceled.
                    if ((completedInstance.State == ActivityInstanceState.Canceled) || (context.IsCancellationRequested && (completedInstance.State == ActivityInstanceState.Faulted)))
                    {
                        context.MarkCanceled();
                    }
                }

                if (context.IsCancellationRequested)
                {
                    context.MarkCanceled();
                }
                else
                {

                    // GetCurrentIndex runs before the increment, so it sees this item's position:
                    // with count 3 it is called at 0, 1 and 2, and the fourth completion ends the
                    // loop.
                    ScheduleAction(context, GetCurrentIndex(context));
                    currentIndex++;
                }
            }
        }

        protected virtual bool NextAvailable(NativeActivityContext context)
        {
            // Virtual so a subclass can end the loop on its own test instead of the comparison
            // with count.
            if (currentIndex < count)
            {
                return true;
            }

            return false;
        }

        protected abstract T GetCurrentIndex(NativeActivityContext context);

        protected virtual void ScheduleAction(NativeActivityContext context, T argument)
        {
            context.ScheduleAction(Body, argument, OnChildComplete);
        }


        CompletionCallback onChildComplete;
        /// <summary>
        /// The callback is created once and reused for every scheduled body.
        /// </summary>
        protected virtual CompletionCallback OnChildComplete
        {
            get
            {
                if (onChildComplete == null)
                {
                    onChildComplete =
                        new CompletionCallback(GetStateAndExecute);
                }

                return onChildComplete;
            }
        }
    }

    /// <summary>
    /// A mutable holder shared by reference through an execution property, so a change made by one
    /// activity is visible to every activity that finds it.
    /// </summary>
    public class CancelFlag
    {
        public CancelFlag()
        {
            Flag = false;
        }

        public bool Flag { get; set; }
    }


    public class ForSequenceActivity<T> : SequenceActivity
    {

        public InArgument<T> InForItem { get; set; }
        public OutArgument<T> OutForItem { get; set; }

        private CompletionCallback<bool> onConditionComplete;

        private bool isCancelled;

        public ForSequenceActivity()
        {
            DisplayName = "Sequence";
            // Writes through a Visual Basic reference to a variable named "CurrentItem", which
            // must be in scope where the sequence runs.
            OutForItem = new OutArgument<T>(new Microsoft.VisualBasic.Activities.VisualBasicReference<T>("CurrentItem"));
        }

        [DefaultValue(null)]
        [DependsOn("Variables")]
        public Activity<bool> Condition { get; set; }

        /// <summary>
        /// Reports whether this sequence found the run already cancelled or had its Condition come
        /// out true.
        /// </summary>
        public bool CheckIfCancelled()
        {
            return isCancelled;
        }


        protected override void Execute(NativeActivityContext context)
        {
            // Inside a loop the loop's flag, which each run of the loop lowers, tells whether this
            // run was cancelled; outside one, each run starts not cancelled.
            isCancelled = (context.Properties.Find("CancelFlag") as CancelFlag)?.Flag ?? false;
            // If the run is already cancelled nothing is scheduled, so the sequence completes at
            // once without running its children.
            if (!isCancelled)
            {
                context.SetValue(OutForItem, InForItem.Get(context));

                ScheduleCondition(context);
                base.Execute(context);
            }

        }


        void ScheduleCondition(NativeActivityContext context)
        {
            if (onConditionComplete == null)
            {
                onConditionComplete = new CompletionCallback<bool>(OnConditionComplete);
            }

            // The Condition is scheduled once per run of the sequence, not after each child.
            context.ScheduleActivity(this.Condition, onConditionComplete);
        }

        void OnConditionComplete(NativeActivityContext context, ActivityInstance completedInstance, bool result)
        {
            // A true result raises the shared flag, which the enclosing loop reads when this body
            // completes.
            if (result)
            {
                isCancelled = true;

                CancelFlag cancelFlag = context.Properties.Find("CancelFlag") as CancelFlag;
                if (cancelFlag != null)
                {
                    cancelFlag.Flag = true;
                }
            }
        }
    }


    /// <summary>
    /// Same cancel handling as ForSequenceActivity&lt;T&gt;, without receiving or passing on an
    /// item.
    /// </summary>
    public class ForSequenceActivity : SequenceActivity
    {

        private CompletionCallback<bool> onConditionComplete;

        private bool isCancelled;


        public ForSequenceActivity()
        {
            DisplayName = "Sequence";
        }

        [DefaultValue(null)]
        [DependsOn("Variables")]
        public Activity<bool> Condition { get; set; }

        public bool CheckIfCancelled()
        {
            return isCancelled;
        }

        protected override void Execute(NativeActivityContext context)
        {
            isCancelled = (context.Properties.Find("CancelFlag") as CancelFlag)?.Flag ?? false;
            if (!isCancelled)
            {
                ScheduleCondition(context);
                base.Execute(context);
            }
        }


        void ScheduleCondition(NativeActivityContext context)
        {
            if (onConditionComplete == null)
            {
                onConditionComplete = new CompletionCallback<bool>(OnConditionComplete);
            }

            context.ScheduleActivity(this.Condition, onConditionComplete);
        }

        void OnConditionComplete(NativeActivityContext context, ActivityInstance completedInstance, bool result)
        {
            if (result)
            {
                isCancelled = true;

                CancelFlag cancelFlag = context.Properties.Find("CancelFlag") as CancelFlag;
                if (cancelFlag != null)
                {
                    cancelFlag.Flag = true;
                }
            }
        }
    }    
}
