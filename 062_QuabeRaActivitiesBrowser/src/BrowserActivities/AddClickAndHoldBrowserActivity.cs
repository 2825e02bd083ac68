/*
 * Runs the shared base step, then calls ClickAndHold on the Browser supplied by the base class.
 * The activity has no arguments and returns nothing.
 */
using System;
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Automation.Browser;

namespace QuabeRa.Activities.Browser.BrowserActivities
{
    [ActivityAttribute("Add Click and Hold Action")]
    public class AddClickAndHoldBrowserActivity : WebBaseActivity
    {
        protected override void Execute(NativeActivityContext context)
        {
            base.Execute(context);
            this.Browser.ClickAndHold();
        }
    }
}
