/*
 * Runs a body repeatedly across pages: after each pass it looks on the page for an element
 * matching Criteria, clicks it, performs its actions and queues another pass. The browser comes
 * from a workflow property named "Browser", and a shared CancelFlag property lets the inner
 * sequence stop the loop. Looping ends when that flag is raised, when no matching element exists,
 * or when a PageCount above zero is reached.
 */
using System.Activities;
using System.Activities.Expressions;
using System.ComponentModel;
using QuabeRa.Activities.Common;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Automation.Browser;
using QuabeRa.Automation.Browser.Elements;
using QuabeRa.Automation.Browser.Interfaces;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Browser.BrowserActivities
{
    [ActivityAttribute("Page Loop Activity")]
    public class PageLoopActivity : NativeActivity
    {
        public PageLoopActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
            IsCancelled = new Variable<bool>("IsCancelled");
            // The inner sequence owns the IsCancelled variable; its Condition compares it to true,
            // and a true result raises the shared cancel flag.
            PageLoopSequenceActivity loopActivity = new PageLoopSequenceActivity()
            {
                Variables =
                {
                    IsCancelled
                },
                Condition = new Equal<bool, bool, bool>{ Left = IsCancelled, Right = true}
            };
            this.Body = new ActivityAction
            {
                Handler = loopActivity
            };
        }

        #region Properties

        Variable<bool> IsCancelled { get; set; }

        [DefaultValue(null)]
        public ActivityAction Body { get; set; }

        [RequiredArgument]
        public InArgument<PageSearchCriteria> Criteria { get; set; }

        public InArgument<int> PageCount { get; set; }

        #endregion

        CancelFlag cancelFlag = new CancelFlag();

        protected override void CacheMetadata(NativeActivityMetadata metadata)
        {
            // Registering Body as a delegate is what lets it be scheduled later with
            // ScheduleAction.
            metadata.AddDelegate(Body);
            base.CacheMetadata(metadata);
        }

        /// <summary>
        /// Counts passes of the body; compared with PageCount to cap the loop.
        /// </summary>
        int currentPage = 1;

        IBrowser browser;

        protected override void Execute(NativeActivityContext context)
        {
            browser = context.Properties.Find("Browser") as IBrowser;
            // Exposes cancelFlag so the inner sequence can find it by name and stop the loop. Each
            // run starts on page one, not cancelled.
            currentPage = 1;
            cancelFlag.Flag = false;
            context.Properties.Add("CancelFlag", cancelFlag);
            InternalExecute(context, null);
        }

        CompletionCallback onChildComplete;
        CompletionCallback OnChildComplete
        {
            get
            {
                if (onChildComplete == null)
                {
                    onChildComplete = new CompletionCallback(GetStateAndExecute);
                }
                return onChildComplete;
            }
        }

        /// <summary>
        /// Entry point for each pass; a pending cancel request ends the loop instead of scheduling
        /// Body.
        /// </summary>
        private void InternalExecute(NativeActivityContext context, ActivityInstance completedInstance)
        {
            if (context.IsCancellationRequested)
            {
                context.MarkCanceled();
                return;
            }
            ScheduleAction(context);
        }

        private void ScheduleAction(NativeActivityContext context)
        {
            context.ScheduleAction(Body, OnChildComplete, null);
        }

        private void GetStateAndExecute(NativeActivityContext context, ActivityInstance completedInstance)
        {
            int pageCount = PageCount.Get(context);
            PageSearchCriteria criteria = Criteria.Get(context);
            bool doesElementExist = browser.DoesElementExist(criteria);

            if (cancelFlag.Flag || !doesElementExist)
            {
                context.CancelChildren();
                return;
            }

            // With PageCount 3, passes run on pages 1, 2 and 3; after the third, currentPage is 3,
            // so the loop ends. Zero or less means no cap.
            if (pageCount > 0 && currentPage >= pageCount)
            {
                context.CancelChildren();
                return;
            }


            PageElement pageElement = browser.GetPageElement(criteria);
            // Body is only queued here; the workflow runtime runs it after this callback returns,
            // so the click and actions below happen before the next pass.
            InternalExecute(context, completedInstance);

            pageElement.Click();
            pageElement.PerformActions();
            currentPage++;
        }
    }
}
