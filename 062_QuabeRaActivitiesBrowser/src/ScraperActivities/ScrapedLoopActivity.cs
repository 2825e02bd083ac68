/*
 * Loops over the rows of a scraped collection using the ForActivity<Int32> base. Execute reads the
 * collection, sets the inherited count to the collection's row count, then hands control to the
 * base loop. The index and count are inherited fields that live on this instance.
 */
using System;
using System.Activities;
using QuabeRa.Automation.Browser.Interfaces;
using QuabeRa.Activities.Common;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Automation.Browser;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Browser.ScraperActivities
{
    [ActivityAttribute("Loop through Scraped Content")]
    public class ScrapedLoopActivity : ForActivity<Int32>
    {
        [RequiredArgument]
        public InArgument<ScrapedCollection> Collection { get; set; }

        private ScrapedCollection collection;
        private IBrowser browser;

        /// <summary>
        /// Takes DisplayName from the Name of this class's ActivityAttribute, here Loop through
        /// Scraped Content.
        /// </summary>
        public ScrapedLoopActivity()
        {
            DisplayName = AttributeExtensions.GetAttribute<ActivityAttribute>(this.GetType()).Name;
        }

        protected override int GetCurrentIndex(NativeActivityContext context)
        {
            return currentIndex;
        }

        /// <summary>
        /// Delegates unchanged. Unlike the paging loop, no next page is fetched when the rows run
        /// out.
        /// </summary>
        protected override bool NextAvailable(NativeActivityContext context)
        {
            return base.NextAvailable(context);
        }

        protected override void Execute(NativeActivityContext context)
        {
            //Initialize activity
            browser = context.Properties.Find("Browser") as IBrowser;
            collection = Collection.Get(context);
            // Set before base.Execute, so count already holds this run's row count when the base
            // Execute runs. A collection with no rows gives a count of 0.
            count = collection.RowCount;
            base.Execute(context);
        }

        protected override void ScheduleAction(NativeActivityContext context, int argument)
        {
            base.ScheduleAction(context, argument);
        }
    }
}
