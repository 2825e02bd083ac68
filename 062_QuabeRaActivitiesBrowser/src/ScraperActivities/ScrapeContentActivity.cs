/*
 * Initializes the designer-configured scraped collection with the browser found in the workflow's
 * execution properties, then outputs that same collection instance.
 */
using System.Activities;
using System.Activities.Statements;
using System.ComponentModel;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Automation.Browser;
using QuabeRa.Automation.Browser.Elements;
using QuabeRa.Automation.Browser.Interfaces;

namespace QuabeRa.Activities.Browser.ScraperActivities
{
    [ActivityAttribute("Scraper Content")]
    public class ScrapeContentActivity : WebBaseActivity
    {
        public OutArgument<ScrapedCollection> Result { get; set; }

        /// <summary>
        /// Hidden from the property grid. It must be set before Execute, which dereferences it.
        /// </summary>
        [Browsable(false)]
        public ScrapedCollection Collection { get; set; }

        protected override void Execute(NativeActivityContext context)
        {
            base.Execute(context);

            // The as cast yields null when no Browser property is found or it is not an IBrowser,
            // and that null is passed on to Initialize.
            var browser = context.Properties.Find("Browser") as IBrowser;
            Collection.Initialize(browser);

            Result.Set(context, Collection);
        }
    }
}
