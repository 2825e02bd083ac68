/*
 * Accepts the browser's open alert through its confirm call, after the base activity's Execute
 * step has run.
 */
using QuabeRa.Activities.Common.Attributes;

namespace QuabeRa.Activities.Browser.BrowserActivities
{
    [ActivityAttribute("Handle Ok")]
    public class HandleAlertOkActivity : WebBaseActivity
    {
        protected override void Execute(System.Activities.NativeActivityContext context)
        {
            base.Execute(context);
            Browser.AlertConfirm();
        }
    }
}
