/*
 * Loops a REST call without gathering results: each pass calls the service and hands the raw reply
 * to the body, and a completion callback decides whether to stop or run again. The body, by
 * default a RestCallSequenceActivity, ends the loop by setting its IsCancelled variable, which
 * raises the CancelFlag this activity registers at the start. The activity has no result; any use
 * of the replies happens inside the body.
 */
using System.ComponentModel;
using System.Activities;
using System.Activities.Expressions;
using System.Activities.Presentation;
using System.Windows.Markup;
using QuabeRa.Activities.Common;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Interfaces;
using QuabeRa.Api.Enums;
using QuabeRa.Api.Interfaces;
using QuabeRa.Api.Services;
using QuabeRa.Activities.Common.Variables;
using QuabeRa.Activities.RestActivities;
using System.Windows;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.RestActivities
{
    [Activity("DoWhile RestCall")]
    [ContentProperty("Body")]
    public class DoWhileRestCallActivity : NativeActivity
    {
        /// <summary>
        /// Cached completion delegate, built on first use.
        /// </summary>
        private CompletionCallback onChildComplete;

        [RequiredArgument]
        public InArgument<RestCallService> Service { get; set; }
        [RequiredArgument]
        public InArgument<string> Method { get; set; }
        [RequiredArgument]
        public InArgument<string> Resource { get; set; }
        public InArgument<IAccount> Account { get; set; }
        public InArgument<string> Content { get; set; }
        /// <summary>
        /// Stop switch held in the body's variables and compared to true by the body's condition.
        /// </summary>
        private Variable<bool> IsCancelled { get; set; }
        public Variable<string> RestCallResponse { get; private set; }

        [DefaultValue(null)]
        public ActivityAction<string> Body { get; set; }
        private CompletionCallback OnChildComplete
        {
            get
            {
                if (onChildComplete == null)
                {
                    onChildComplete = GetStateAndExecute;
                }
                return onChildComplete;
            }
        }

        /// <summary>
        /// Constructs the default body: a RestCallSequenceActivity fed by the delegate argument,
        /// holding IsCancelled and stopping when it equals true.
        /// </summary>
        public DoWhileRestCallActivity()
        {
            DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
            var jsonVar = new DelegateInArgument<string>();
            IsCancelled = new Variable<bool>("IsCancelled");
            RestCallResponse = new Variable<string>("RestCallResponse");
            var bodyActivity = new RestCallSequenceActivity()
            {
                InJson = new InArgument<string>(jsonVar),
                Variables = { IsCancelled },
                Condition = new Equal<bool, bool, bool>
                {
                    Left = IsCancelled,
                    Right = true
                },
            };
            Body = new ActivityAction<string>
            {
                Argument = jsonVar,
                Handler = bodyActivity
            };
        }

        protected override void CacheMetadata(NativeActivityMetadata metadata)
        {
            // Body must be declared as a delegate so ScheduleAction can run it.
            metadata.AddDelegate(Body);
            base.CacheMetadata(metadata);
        }
        protected override void Execute(NativeActivityContext context)
        {
            // Each execution registers its own flag; the body looks it up by this exact name and
            // sets it to end the loop. Properties.Add throws if the name is already registered on
            // this execution.
            context.Properties.Add("CancelFlag", new CancelFlag());
            InternalExecute(context, null);
        }
        private void GetStateAndExecute(NativeActivityContext context, ActivityInstance completedInstance)
        {
            // When the flag is raised the loop stops and the activity completes; otherwise another
            // pass begins.
            var flag = (CancelFlag)context.Properties.Find("CancelFlag");
            if (flag != null && flag.Flag)
            {
                context.CancelChildren();
            }
            else
            {
                InternalExecute(context, completedInstance);
            }
        }
        private void InternalExecute(NativeActivityContext context, ActivityInstance completedInstance)
        {
            // A canceled body, or a faulted body during a pending cancellation, passes
            // cancellation on to this activity.
            if (completedInstance != null)
            {
                if (completedInstance.State == ActivityInstanceState.Canceled
                    || (context.IsCancellationRequested && completedInstance.State == ActivityInstanceState.Faulted))
                {
                    context.MarkCanceled();
                }
            }
            // Checked before each call, so a cancelled workflow sends no further requests.
            if (context.IsCancellationRequested)
            {
                context.MarkCanceled();
                return;
            }

            var service = Service.Get(context);
            var method = Method.Get(context);
            var resource = Resource.Get(context);
            var content = Content.Get(context);

            // Each pass sends the same method, resource and content; the body sees every reply,
            // null or empty ones included.
            var json = service.Execute(method, resource, content);

            ScheduleAction(context, json);
        }
        /// <summary>
        /// Virtual hook; a subclass can override it to change how the body is scheduled, but the
        /// completion callback wired here is what keeps the loop running.
        /// </summary>
        protected virtual void ScheduleAction(NativeActivityContext context, string argument)
        {
            context.ScheduleAction(Body, argument, OnChildComplete);
        }
    }
}
