/*
 * Runs the shared base step, then calls Click on the base class's Browser. It takes no arguments
 * and produces no output.
 */
using System;
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Automation.Browser;

namespace QuabeRa.Activities.Browser.BrowserActivities
{
    [ActivityAttribute("Add Click Action")]
    public class AddClickBrowserActivity : WebBaseActivity
    {
        protected override void Execute(NativeActivityContext context)
        {
            base.Execute(context);
            this.Browser.Click();
        }
    }
}
