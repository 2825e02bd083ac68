/*
 * Calls NavigateBackward on the browser after the base step. It takes no arguments and returns
 * nothing.
 */
using System.Activities;
using System.Activities.Statements;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Automation.Browser;

namespace QuabeRa.Activities.Browser.BrowserActivities
{
    [ActivityAttribute("Navigate Back")]
    public class NavigateBackActivity : WebBaseActivity
    {
        protected override void Execute(NativeActivityContext context)
        {
            base.Execute(context);

            this.Browser.NavigateBackward();
        }
    }
}
