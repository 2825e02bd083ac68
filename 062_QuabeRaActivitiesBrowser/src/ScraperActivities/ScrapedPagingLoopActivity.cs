/*
 * Loops over the rows of a scraped collection, and when the rows run out, clicks a next-page
 * element, refreshes the collection and restarts at index 0. NextAvailable drives the paging,
 * using the inherited currentIndex and count, and GetNextElement finds the next-page control from
 * NextCriteria. Paging stops when no element is found, NextCriteria is null, or PageCount pages
 * have loaded.
 */
using System;
using System.Activities;
using System.Activities.Expressions;
using System.Activities.Validation;
using QuabeRa.Activities.Common;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Automation.Browser;
using QuabeRa.Automation.Browser.Elements;
using System.ComponentModel;
using QuabeRa.Automation.Browser.Interfaces;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Browser.ScraperActivities
{
    [ActivityAttribute("Page through Scraped Content")]
    public class ScrapedPagingLoopActivity : ForActivity<Int32>
    {
        [RequiredArgument]
        public InArgument<ScrapedCollection> Collection { get; set; }

        /// <summary>
        /// Optional page limit. Zero or negative means no limit, because NextAvailable checks it
        /// only when it is above 0.
        /// </summary>
        public InArgument<int> PageCount { get; set; }

        /// <summary>
        /// Hidden from the property grid. When it is null, the loop ends after the first page's
        /// rows.
        /// </summary>
        [Browsable(false)]
        public PageSearchCriteria NextCriteria { get; set; }


        private ScrapedCollection collection;
        private IBrowser browser;

        /// <summary>
        /// Counts the pages loaded so far, starting at 1 for the first page. Execute resets it so
        /// that a rerun starts fresh.
        /// </summary>
        private int currentPageCount = 1;

        public ScrapedPagingLoopActivity()
        {
            DisplayName = AttributeExtensions.GetAttribute<ActivityAttribute>(this.GetType()).Name;
        }

        protected override int GetCurrentIndex(NativeActivityContext context)
        {
            return currentIndex;
        }

        protected override void Execute(NativeActivityContext context)
        {
            //Initialize activity
            browser = context.Properties.Find("Browser") as IBrowser;
            collection = Collection.Get(context);
            count = collection.RowCount;
            currentPageCount = 1;
            base.Execute(context);
        }

        protected override void ScheduleAction(NativeActivityContext context, int argument)
        {
            base.ScheduleAction(context, argument);
        }


        protected override bool NextAvailable(NativeActivityContext context)
        {
            // Rows remain on the current page, so no paging is needed yet.
            if (currentIndex < count)
            {
                return true;
            }
            else
            {
                var page = PageCount.Get(context);

                if (NextCriteria != null)
                {
                    if (page > 0)
                    {
                        // Example: with PageCount 3, the second next click brings the count to 3,
                        // and the next check stops the loop.
                        if (currentPageCount >= page)
                            return false;
                    }

                    PageElement element = GetNextElement(NextCriteria);
                        
                    // The steps run in order: click the control, perform the actions, then reset
                    // the index, reload the data and take the new row count. This way the rows of
                    // the new page are read from index 0.
                    if (element != null)
                    {
                        currentPageCount++;
                        element.Click();
                        element.PerformActions();
                        currentIndex = 0;
                        collection.RefreshData();
                        count = collection.RowCount;
                        return true;
                    }
                }
                return false;
            }
        }


        /// <summary>
        /// Uses the criteria itself when it has no sub-criteria. Otherwise it tries each
        /// sub-criterion in order and returns the first element found, or null if none matches.
        /// </summary>
        private PageElement GetNextElement(PageSearchCriteria criteria)
        {
            PageElement element = null;

            if (criteria.Criteria.Count == 0)
            {
                element = browser.GetPageElement(criteria);
            }
            else
            {
                foreach (var c in criteria.Criteria)
                {
                    element = browser.GetPageElement(new PageSearchCriteria() { SearchString = c.SearchString, SearchType = c.Search });
                    if (element != null)
                        break;
                }
            }

            return element;
        }
    }
}
