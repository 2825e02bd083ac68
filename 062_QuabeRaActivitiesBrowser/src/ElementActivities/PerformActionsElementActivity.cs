/*
 * Runs base.Execute, then calls PerformActions on the element that the base class's GetElement
 * supplies; it has no arguments or output of its own.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;

namespace QuabeRa.Activities.Browser.ElementActivities
{
    [Activity("Perform Element Actions")]
    public class PerformActionsElementActivity : ElementBaseActivity
    {
        protected override void Execute(NativeActivityContext context)
        {
            base.Execute(context);

            GetElement().PerformActions();
        }
    }
}
