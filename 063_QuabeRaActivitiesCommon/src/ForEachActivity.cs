/*
 * Runs a body once for each element of the Values sequence, using the same body and cancel wiring
 * as ForActivity<T>. Execute gets an enumerator and keeps it in an implementation variable so the
 * callbacks can reach it. Each completed body calls GetStateAndExecute, which stops the loop when
 * the shared CancelFlag is raised and otherwise moves to the next element. When the elements run
 * out, the enumerator is disposed and the activity completes.
 */
using System;
using System.Activities;
using System.Activities.Expressions;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Markup;

namespace QuabeRa.Activities.Common
{
    [ContentProperty("Body")]
    public abstract class ForEachActivity<T> : NativeActivity
    {
        public Variable<T> CurrentItem { get; private set; }
        private Variable<bool> IsCancelled { get; set; }

        public ForEachActivity()
        {
            valueEnumerator = new Variable<IEnumerator<T>>();

            var acc = new DelegateInArgument<T>();

            CurrentItem = new Variable<T>("CurrentItem");
            IsCancelled = new Variable<bool>("IsCancelled");

            ForSequenceActivity<T> fac = new ForSequenceActivity<T>();
            fac.InForItem = new InArgument<T>(acc);
            fac.Variables.Add(IsCancelled);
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

        [DefaultValue(null)]
        public ActivityAction<T> Body { get; set; }

        [RequiredArgument]
        [DefaultValue(null)]
        public InArgument<IEnumerable<T>> Values { get; set; }

        /// <summary>
        /// Holds the live enumerator between callbacks; CacheMetadata registers it as an
        /// implementation variable.
        /// </summary>
        protected Variable<IEnumerator<T>> valueEnumerator;

        protected override void CacheMetadata(NativeActivityMetadata metadata)
        {
            RuntimeArgument values = new RuntimeArgument("Values",
                typeof(IEnumerable<T>), ArgumentDirection.In, true);

            metadata.Bind(this.Values, values);

            metadata.AddArgument(values);
            metadata.AddDelegate(this.Body);

            metadata.AddImplementationVariable(valueEnumerator);

            base.CacheMetadata(metadata);
        }

        protected override void Execute(NativeActivityContext context)
        {
            IEnumerable<T> values = this.Values.Get(context);

            if (values == null)
            {
                // A null sequence is an error whose message is just the activity's display name.
                throw new Exception(this.DisplayName);
            }

            IEnumerator<T> enumerator = values.GetEnumerator();
            valueEnumerator.Set(context, enumerator);

            if ((this.Body == null) || (this.Body.Handler == null))
            {
                // With no body, the sequence is still enumerated to its end, so a lazily built
                // sequence runs its code before the enumerator is disposed.
                while (enumerator.MoveNext())
                {

                }
                enumerator.Dispose();
            }
            else
            {
                // Each run starts not cancelled: the host runs every instance from the same activity.
                context.Properties.Add("CancelFlag", new CancelFlag());
                InternalExecute(context, null, enumerator);
            }
        }

        private void GetStateAndExecute(NativeActivityContext context,
            ActivityInstance completedInstance)
        {
            // The property always exists here, because callbacks are only registered on the path
            // that adds it.
            if (((CancelFlag)context.Properties.Find("CancelFlag")).Flag == true)
            {
                context.CancelChildren();
                return;
            }

            IEnumerator<T> enumerator = valueEnumerator.Get(context);
            InternalExecute(context, completedInstance, enumerator);

        }

        /// <summary>
        /// The parameter shadows the field of the same name, so inside this method it is the
        /// enumerator itself, not the Variable holding it.
        /// </summary>
        private void InternalExecute(NativeActivityContext context, ActivityInstance completedInstance, IEnumerator<T> valueEnumerator)
        {
            // For Values {a, b}, Execute schedules a, the first completion schedules b, and the
            // second completion finds MoveNext false and ends the loop.
            if (!valueEnumerator.MoveNext())
            {
                if (completedInstance != null)
                {
                    // Finishes as canceled when the last body was canceled, or when it faulted
                    // while this loop was being canceled.
                    if ((completedInstance.State == ActivityInstanceState.Canceled) || (context.IsCancellationRequested && (completedInstance.State == ActivityInstanceState.Faulted)))
                    {
                        context.MarkCanceled();
                    }
                }

                valueEnumerator.Dispose();
                return;
            }

            // Checked after MoveNext, so a cancellation stops the loop before the fetched element
            // is run.
            if (context.IsCancellationRequested)
            {
                context.MarkCanceled();
                valueEnumerator.Dispose();
            }
            else
            {
                ScheduleAction(context, valueEnumerator.Current);
            }
        }

        CompletionCallback onChildComplete;
        private CompletionCallback OnChildComplete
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

        protected virtual void ScheduleAction(NativeActivityContext context, T argument)
        {
            // Each element reaches the body through the action's argument, and OnChildComplete
            // brings control back for the next one.
            context.ScheduleAction(Body, argument, OnChildComplete);
        }
    }
}
