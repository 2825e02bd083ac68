/*
 * Runs the same search as GetSelectElementActivity, but the criteria is a plain property fixed
 * when the workflow is designed, not an argument evaluated on each run. Browsable(false) hides
 * that property from the designer's property grid.
 */
using System;
using System.Activities;
using System.ComponentModel;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Automation.Browser;
using QuabeRa.Automation.Browser.Elements;
using QuabeRa.Automation.Browser.Interfaces;

namespace QuabeRa.Activities.Browser.ElementActivities
{
    [Activity("Get Select Element")]
    public class GetSelectElementByCriteriaActivity : WebBaseActivity, ICriteriaActivity
    {
        [Browsable(false)]
        public PageSearchCriteria Criteria { get; set; }

        public OutArgument<PageSelectElement> Result { get; set; }

        protected override void Execute(NativeActivityContext context)
        {
            /* base code */
            base.Execute(context);
            IBrowser browser = context.Properties.Find("Browser") as IBrowser;

            // Since Criteria is not an InArgument, every run of this activity uses the same
            // criteria object.
            var criteria = Criteria;

            PageSelectElement page = null;
            // A non-empty list is tried entry by entry, each as a new single-entry criteria,
            // stopping at the first match; an empty list falls back to searching with the whole
            // object.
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

            // Thrown both when all entries failed and when the single lookup failed.
            if (page == null)
                throw new Exception("No select element matching criteria was found.");

            Result.Set(context, page);

            Result.Set(context, page);
        }
    }
}
