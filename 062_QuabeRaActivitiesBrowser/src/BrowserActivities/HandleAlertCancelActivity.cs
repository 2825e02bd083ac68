/*
 * Dismisses the browser's open alert through its cancel call, after the base activity's Execute
 * step has run.
 */
using QuabeRa.Activities.Common.Attributes;

namespace QuabeRa.Activities.Browser.BrowserActivities
{
    [ActivityAttribute("Handle Cancel")]
    public class HandleAlertCancelActivity : WebBaseActivity
    {
        protected override void Execute(System.Activities.NativeActivityContext context)
        {
            base.Execute(context);
            Browser.AlertCancel();
        }
    }
}
