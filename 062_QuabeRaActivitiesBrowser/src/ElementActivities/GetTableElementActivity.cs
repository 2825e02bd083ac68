/*
 * Finds a table element in the current browser and outputs it as a PageTableElement for the row
 * activities, throwing when nothing matches. A non-empty list of criteria entries is tried one
 * entry at a time, each as its own single search, until one returns a table; otherwise the
 * criteria object is searched as a whole.
 */
using System;
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Automation.Browser;
using QuabeRa.Automation.Browser.Elements;
using QuabeRa.Automation.Browser.Interfaces;

namespace QuabeRa.Activities.Browser.ElementActivities
{
    [Activity("Get Table Element")]
    public class GetTableElementActivity : WebBaseActivity
    {
        [RequiredArgument]
        public InArgument<PageSearchCriteria> Criteria { get; set; }

        public OutArgument<PageTableElement> Result { get; set; }

        protected override void Execute(NativeActivityContext context)
        {
            /* base code */
            base.Execute(context);
            // The browser is taken from the execution properties named "Browser", which an
            // enclosing activity must have registered.
            IBrowser browser = context.Properties.Find("Browser") as IBrowser;

            var criteria = Criteria.Get(context);

            PageTableElement page = null;
            if (criteria.Criteria.Count > 0)
            {
                // Example: entries A, B, C where only B finds a table gives two lookups; C is
                // skipped.
                foreach (var searchTypeItem in criteria.Criteria)
                {
                    page = browser.GetTableElement(new PageSearchCriteria
                    {
                        SearchString = searchTypeItem.SearchString,
                        SearchType = searchTypeItem.Search
                    });
                    if (page != null)
                        break;
                }
            }
            else
            {
                page = browser.GetTableElement(criteria);
            }

            // Covers both a list where every entry failed and a failed single lookup.
            if (page == null)
                throw new Exception("No table element matching criteria was found.");

            Result.Set(context, page);

            Result.Set(context, page);
        }
    }
}
