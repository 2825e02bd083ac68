/*
 * Runs the shared base step, then calls ContextClick on the base class's Browser. It has no
 * arguments of its own and no output.
 */
using System;
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Automation.Browser;

namespace QuabeRa.Activities.Browser.BrowserActivities
{
    [ActivityAttribute("Add Context Click Action")]
    public class AddContextClickBrowserActivity : WebBaseActivity
    {
        protected override void Execute(NativeActivityContext context)
        {
            base.Execute(context);
            this.Browser.ContextClick();
        }
    }
}
