/*
 * Switches the browser into the frame found by a page search criteria, after the base Execute
 * step.
 */
using System.Activities;
using System.ComponentModel;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Automation.Browser;
using QuabeRa.Automation.Browser.Interfaces;

namespace QuabeRa.Activities.Browser.BrowserActivities
{
    [ActivityAttribute("Switch to Frame by Criteria")]
    public class SwitchFrameByCriteriaActivity : WebBaseActivity,ICriteriaActivity
    {
        /// <summary>
        /// A plain property rather than an InArgument, hidden from the property grid, and exposed
        /// through ICriteriaActivity.
        /// </summary>
        [Browsable(false)]
        public PageSearchCriteria Criteria { get; set; }

        protected override void Execute(NativeActivityContext context)
        {
            base.Execute(context);
            Browser.SwitchToFrame(Criteria);
        }
    }
}
