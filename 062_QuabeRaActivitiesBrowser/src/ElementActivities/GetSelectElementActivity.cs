/*
 * Finds a select element in the current browser and outputs it, throwing when none is found. If
 * the criteria holds a list of entries, each entry is tried in turn as its own single search and
 * the first hit wins; otherwise the whole criteria object is used for one lookup.
 */
using System;
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Automation.Browser;
using QuabeRa.Automation.Browser.Elements;
using QuabeRa.Automation.Browser.Interfaces;

namespace QuabeRa.Activities.Browser.ElementActivities
{
    [Activity("Get Select Element")]
    public class GetSelectElementActivity : WebBaseActivity
    {
        [RequiredArgument]
        public InArgument<PageSearchCriteria> Criteria { get; set; }

        public OutArgument<PageSelectElement> Result { get; set; }

        protected override void Execute(NativeActivityContext context)
        {
            /* base code */
            base.Execute(context);
            // The browser is taken from the execution properties under the name "Browser", which
            // an enclosing activity must have registered.
            IBrowser browser = context.Properties.Find("Browser") as IBrowser;

            var criteria = Criteria.Get(context);

            PageSelectElement page = null;
            // Example: with three entries where only the second matches, two lookups are made and
            // the third entry is never tried.
            if (criteria.Criteria.Count > 0)
            {
                foreach (var searchTypeItem in criteria.Criteria)
                {
                    page = browser.GetPageSelectElement(new PageSearchCriteria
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
                page = browser.GetPageSelectElement(criteria);
            }

            // Reached either after every list entry failed or after the single lookup failed.
            if (page == null)
                throw new Exception("No select element matching criteria was found.");

            Result.Set(context, page);

            Result.Set(context, page);
        }
    }
}
