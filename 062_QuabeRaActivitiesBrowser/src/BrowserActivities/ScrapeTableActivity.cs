/*
 * Scrapes table data from one element across a series of pages and collects the rows of every page
 * into one WebDataCollection. RunActivity resets the IsCancelled variable and the collection, then
 * calls InternalExecute. InternalExecute reads the element's HTML, adds its table rows and
 * schedules Body. When Body completes, GetStateAndExecute either clicks the next button and runs
 * InternalExecute again, or stops and publishes the collection through WebDataCollection. Each
 * page is therefore one Body run chained through the completion callback, with DataCollection,
 * nextButton and the IsCancelled variable carried across pages.
 */
using System.Activities;
using System.Activities.Expressions;
using System.ComponentModel;
using QuabeRa.Activities.Common;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Automation.Browser;
using QuabeRa.Automation.Browser.Elements;
using QuabeRa.Automation.Browser.Interfaces;
using QuabeRa.Automation.Core.Browser.Elements;
using QuabeRa.Automation.Core.Browser.Helper;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Browser.BrowserActivities
{
    [ActivityAttribute("Table Data Activity")]
    public class ScrapeTableActivity : ElementActivities.ElementBaseActivity
    {
        public OutArgument<WebDataCollection> WebDataCollection { get; set; }
        private CompletionCallback onChildComplete;
        private IAutoBrowser browser;
        private HtmlElementItem nextButton;
        /// <summary>
        /// Read in GetStateAndExecute after each Body run; a true value stops the paging before the
        /// next click.
        /// </summary>
        private Variable<bool> IsCancelledVariable { get; set; }
        /// <summary>
        /// Set to the element of the current page before Body is scheduled, so Body's children can
        /// read it.
        /// </summary>
        private Variable<HtmlElementItem> HtmlElementVariable { get; set; }
        private WebDataCollection DataCollection { get; set; }

        public ScrapeTableActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
            // Made again at the start of each run; rows from every page of that run are added to it.
            DataCollection = new WebDataCollection();
            IsCancelledVariable = new Variable<bool>("IsCancelled");
            HtmlElementVariable = new Variable<HtmlElementItem>("HtmlElement");

            // The activity declares IsCancelled and HtmlElement (CacheMetadata), so it and Body's
            // children can read and set them. The sequence's Condition tests whether IsCancelled is true.
            WebPageNextSequenceActivity sequence = new WebPageNextSequenceActivity
            {
                Condition = new Equal<bool, bool, bool>
                {
                    Left = IsCancelledVariable,
                    Right = true
                }
            };

            Body = new ActivityAction { Handler = sequence };
        }

        [DefaultValue(null)]
        public ActivityAction Body { get; set; }

        protected override void CacheMetadata(NativeActivityMetadata metadata)
        {
            // Without AddDelegate, the runtime would not allow ScheduleAction on Body; the base
            // metadata is added between the delegate and the two variables.
            metadata.AddDelegate(Body);
            base.CacheMetadata(metadata);
            metadata.AddVariable(IsCancelledVariable);
            metadata.AddVariable(HtmlElementVariable);
        }

        protected override void RunActivity(NativeActivityContext context)
        {
            // Each run starts with IsCancelled false, so GetStateAndExecute stops early only if
            // Body sets it during this run.
            IsCancelledVariable.Set(context, false);
            DataCollection = new WebDataCollection();
            InternalExecute(context, null);
        }

        private CompletionCallback OnChildComplete
        {
            get
            {
                // The method group is turned into a delegate once, and the same CompletionCallback
                // instance is passed on every page.
                onChildComplete ??= GetStateAndExecute;
                return onChildComplete;
            }
        }

        protected override void Execute(NativeActivityContext context)
        {
            base.Execute(context);
        }

        private void InternalExecute(NativeActivityContext context, ActivityInstance completedInstance)
        {
            HtmlElementItem element = GetElement();

            // A cancellation request, a missing element or an element with empty HTML ends the
            // activity as canceled. In that case WebDataCollection is not set, so rows gathered on
            // earlier pages are not published.
            if (context.IsCancellationRequested || element == null || element.GetHtml().IsNullOrEmpty())
            {
                context.MarkCanceled();
                return;
            }

            HtmlElementVariable.Set(context, element);
            // Rows parsed from this page are appended, so after three pages DataCollection holds
            // the rows of all three in page order.
            var data = WebDataHelper.GetTableData(element.GetHtml(), Element.DataObject);
            DataCollection.AddRange(data);

            ScheduleAction(context);
        }

        private void ScheduleAction(NativeActivityContext context)
        {
            // When Body finishes, the runtime calls OnChildComplete, which continues the loop in
            // GetStateAndExecute.
            context.ScheduleAction(Body, OnChildComplete);
        }

        /// <summary>
        /// Runs after Body completes. On stop it cancels the children and publishes DataCollection.
        /// Otherwise it clicks the next button and scrapes the page it opens.
        /// </summary>
        private void GetStateAndExecute(NativeActivityContext context, ActivityInstance completedInstance)
        {
            var html = Element.DataObject;

            // The next button is looked up again after each page so the click targets the element
            // on the page just loaded. If DataObject has no NextButton, the field keeps whatever
            // it already held.
            if (html?.NextButton != null)
                nextButton = GetElement(html.NextButton.Id);

            // Paging stops when Body set IsCancelled, when there is no next button, or when the
            // button is disabled, as on a last page. CancelChildren ends any of Body still
            // running, and the rows gathered so far are published.
            if (IsCancelledVariable.Get(context) || nextButton == null || !nextButton.IsEnabled())
            {
                context.CancelChildren();
                context.SetValue(WebDataCollection, DataCollection);
                return;
            }

            // Loads the next page and scrapes it at once; InternalExecute then schedules Body
            // again for that page.
            nextButton.Click();
            InternalExecute(context, completedInstance);
        }
    }
}
