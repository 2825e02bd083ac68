/*
 * Repeats a REST call, gathering every reply into one collection of T. Each pass calls the
 * service, deserializes a non-empty JSON reply, tags its items with the account key and appends
 * them, then runs the body with the raw reply. When the body completes, a callback reads the
 * CancelFlag this activity registered: if it is raised, the gathered collection becomes the
 * result; otherwise another pass starts. The default body, RestCallSequenceActivity, raises that
 * flag once its IsCancelled variable is true.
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
using System.Collections.ObjectModel;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.RestActivities
{
    [Activity("DoWhile Collection RestCall")]
    [ContentProperty("Body")]
    [DefaultTypeArgument(typeof(string))]
    public class DoWhileCollectionRestCallActivity<T> : NativeActivity<ObjectCollection<T>>
    {
        /// <summary>
        /// Completion delegate for the body, created lazily once and reused on every pass.
        /// </summary>
        private CompletionCallback onChildComplete;

        [RequiredArgument]
        public InArgument<RestCallService> Service { get; set; }
        [RequiredArgument]
        public InArgument<string> Method { get; set; }
        [RequiredArgument]
        public InArgument<string> Resource { get; set; }
        public InArgument<IAccount> Account { get; set; }
        public InArgument<ObjectCollection<T>> Content { get; set; }
        /// <summary>
        /// Loop-exit switch declared on the default body so its children can set it; the body's
        /// condition compares it to true.
        /// </summary>
        private Variable<bool> IsCancelled { get; set; }
        /// <summary>
        /// Gathers pages across passes; it is kept in workflow state, so each run starts empty.
        /// </summary>
        private Variable<ObjectCollection<T>> collectedObjects = new Variable<ObjectCollection<T>>();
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

        public DoWhileCollectionRestCallActivity()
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

        /// <summary>
        /// AddDelegate lets ScheduleAction run Body; collectedObjects is added as an implementation
        /// variable, so only this activity's own code can read it, not the body.
        /// </summary>
        protected override void CacheMetadata(NativeActivityMetadata metadata)
        {
            metadata.AddDelegate(Body);
            base.CacheMetadata(metadata);
            metadata.AddImplementationVariable(collectedObjects);
        }
        protected override void Execute(NativeActivityContext context)
        {
            // Each execution registers its own flag; the body sets it to end the paging loop.
            context.Properties.Add("CancelFlag", new CancelFlag());
            InternalExecute(context, null);
        }
        private void GetStateAndExecute(NativeActivityContext context, ActivityInstance completedInstance)
        {
            // The flag is found by name among the properties this activity added in Execute; the
            // body raises it through the same lookup.
            var flag = (CancelFlag)context.Properties.Find("CancelFlag");
            if (flag != null && flag.Flag)
            {
                // Stopping returns everything gathered so far; if no pass got a non-empty reply,
                // the result is null.
                context.CancelChildren();
                Result.Set(context, collectedObjects.Get(context));
            }
            else
            {
                InternalExecute(context, completedInstance);
            }
        }
        private void InternalExecute(NativeActivityContext context, ActivityInstance completedInstance)
        {
            if (completedInstance != null)
            {
                if (completedInstance.State == ActivityInstanceState.Canceled
                    || (context.IsCancellationRequested && completedInstance.State == ActivityInstanceState.Faulted))
                {
                    context.MarkCanceled();
                }
            }

            if (context.IsCancellationRequested)
            {
                context.MarkCanceled();
                return;
            }

            var service = Service.Get(context);
            var method = Method.Get(context);
            var account = Account.Get(context);
            var resource = Resource.Get(context);
            var content = Content.Get(context);

            // Every pass sends a request built from this activity's arguments; only the body
            // decides when to stop.
            var json = service.Execute(method, resource, content);
            if (json.IsNotNullOrEmpty())
            {
                var restObjects = collectedObjects.Get(context);
                // The first non-empty reply's collection becomes the store, and later replies are
                // appended to it, so three pages of 10 items end as one collection of 30.
                if (restObjects == null)
                {
                    restObjects = (ObjectCollection<T>)RestCallService.Deserialize(json, typeof(ObjectCollection<T>));
                    AddAccountInfo(restObjects, account);
                    collectedObjects.Set(context, restObjects);
                }
                else
                {
                    var restObjectsPart = (ObjectCollection<T>)RestCallService.Deserialize(json, typeof(ObjectCollection<T>));
                    AddAccountInfo(restObjectsPart, account);
                    foreach (var restObject in restObjectsPart)
                    {
                        restObjects.Add(restObject);
                    }
                }
            }

            // The body runs even when the reply is null or empty, so it can inspect the reply and
            // end the loop.
            ScheduleAction(context, json);
        }
        /// <summary>
        /// Each element is cast to IRestApiObject, so T must implement it.
        /// </summary>
        private void AddAccountInfo(ObjectCollection<T> restObjects, IAccount account)
        {
            foreach (var restObject in restObjects)
            {
                ((IRestApiObject)restObject).RestApiAccount = account.GetKey().ToString();
            }
        }
        protected virtual void ScheduleAction(NativeActivityContext context, string argument)
        {
            context.ScheduleAction(Body, argument, OnChildComplete);
        }
    }
    /// <summary>
    /// Default loop body: a sequence that publishes its input reply, runs its children, then
    /// evaluates Condition and raises the CancelFlag when it is true.
    /// </summary>
    public class RestCallSequenceActivity : SequenceActivity
    {
        private CompletionCallback<bool> onConditionComplete;
        public InArgument<string> InJson { get; set; }
        public OutArgument<string> OutJson { get; set; }

        /// <summary>
        /// DependsOn makes XAML write Variables before Condition, so the condition can refer to
        /// variables declared on this sequence.
        /// </summary>
        [DefaultValue(null)]
        [DependsOn("Variables")]
        public Activity<bool> Condition { get; set; }

        public RestCallSequenceActivity()
        {
            DisplayName = "RestCall Sequence";
            // Bound by name to a RestCallResponse variable in scope, so the reply reaches that
            // variable.
            OutJson = new OutArgument<string>(new Microsoft.VisualBasic.Activities.VisualBasicReference<string>("RestCallResponse"));
        }

        protected override void Execute(NativeActivityContext context)
        {
            // The reply is published before base.Execute starts the sequence, so its children can
            // read it.
            context.SetValue(OutJson, InJson.Get(context));
            base.Execute(context);
        }
        private void ScheduleCondition(NativeActivityContext context)
        {
            if (onConditionComplete == null)
            {
                onConditionComplete = OnConditionComplete;
            }

            context.ScheduleActivity(Condition, onConditionComplete);
        }
        /// <summary>
        /// Once the children are done the condition is scheduled; this is the only place that leads
        /// to the flag being raised.
        /// </summary>
        protected override void OnChildActivitiesExecutionCompleted(NativeActivityContext context)
        {
            base.OnChildActivitiesExecutionCompleted(context);
            ScheduleCondition(context);
        }
        private void OnConditionComplete(NativeActivityContext context, ActivityInstance completedInstance, bool result)
        {
            // A false condition leaves the flag alone, so the owning loop runs another pass; with
            // no CancelFlag in scope nothing happens.
            if (result)
            {
                var flag = context.Properties.Find("CancelFlag") as CancelFlag;
                if (flag != null)
                {
                    flag.Flag = true;
                }
            }
        }
    }
}
