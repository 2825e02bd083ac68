/*
 * After the base step, reads the Key string from the workflow and hands it to the browser's
 * KeyDown. The Key Up activity makes the matching release call.
 */
using System;
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Automation.Browser;

namespace QuabeRa.Activities.Browser.BrowserActivities
{
    [ActivityAttribute("Add Key Down Action")]
    public class AddKeyDownBrowserActivity : WebBaseActivity
    {
        public InArgument<string> Key { get; set; }

        protected override void Execute(NativeActivityContext context)
        {
            base.Execute(context);
            var key = Key.Get(context);

            this.Browser.KeyDown(key);
        }
    }
}
