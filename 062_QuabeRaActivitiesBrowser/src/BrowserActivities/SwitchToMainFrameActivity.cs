/*
 * Switches the browser back to its main frame, after the base activity's Execute step has run.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;

namespace QuabeRa.Activities.Browser.BrowserActivities
{
    [ActivityAttribute("Switch to Main Frame")]
    public class SwitchToMainFrameActivity : WebBaseActivity
    {
        protected override void Execute(NativeActivityContext context)
        {
            base.Execute(context);
            Browser.SwitchToMainFrame();
        }
    }
}
