/*
 * After the base step, reads the Key string from the workflow and hands it to the browser's KeyUp.
 * It is the counterpart of the Key Down activity.
 */
using System;
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Automation.Browser;

namespace QuabeRa.Activities.Browser.BrowserActivities
{
    [ActivityAttribute("Add Key Up Action")]
    public class AddKeyUpBrowserActivity : WebBaseActivity
    {
        public InArgument<string> Key { get; set; }

        protected override void Execute(NativeActivityContext context)
        {
            base.Execute(context);
            var key = Key.Get(context);

            this.Browser.KeyUp(key);
        }
    }
}
