/*
 * Calls PageRefresh on the browser after the base step, with no arguments and no output.
 */
using System.Activities;
using System.Activities.Statements;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Automation.Browser;

namespace QuabeRa.Activities.Browser.BrowserActivities
{
    [ActivityAttribute("Page Refresh")]
    public class PageRefreshActivity : WebBaseActivity
    {
        protected override void Execute(NativeActivityContext context)
        {
            base.Execute(context);

            this.Browser.PageRefresh();
        }
    }
}
