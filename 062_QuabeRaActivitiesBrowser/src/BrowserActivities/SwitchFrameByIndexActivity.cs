/*
 * Switches the browser to the frame at the position given by the required Index argument,
 * evaluated for each run after the base Execute step.
 */
using System;
using System.Activities;
using QuabeRa.Activities.Common.Attributes;

namespace QuabeRa.Activities.Browser.BrowserActivities
{
    [ActivityAttribute("Switch to Frame by Index")]
    public class SwitchFrameByIndexActivity : WebBaseActivity
    {
        [RequiredArgument]
        public InArgument<int> Index { get; set; }

        protected override void Execute(NativeActivityContext context)
        {
            base.Execute(context);
            int index = Index.Get(context);
            Browser.SwitchToFrame(index);
        }
    }
}
