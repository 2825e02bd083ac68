/*
 * Calls PerformActions on the browser after the base step. None of the Add ... Action activities
 * in this set makes this call itself.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Automation.Browser;

namespace QuabeRa.Activities.Browser.BrowserActivities
{
    [ActivityAttribute("Perform all Actions")]
    public class PerformAllActionsBrowserActivity : WebBaseActivity
    {
        protected override void Execute(NativeActivityContext context)
        {
            base.Execute(context);
            this.Browser.PerformActions();
        }
    }
}
