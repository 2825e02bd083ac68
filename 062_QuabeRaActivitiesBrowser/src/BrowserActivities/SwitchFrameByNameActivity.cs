/*
 * Switches the browser to the frame named by the required Name argument, evaluated for each run
 * after the base Execute step.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;

namespace QuabeRa.Activities.Browser.BrowserActivities
{
    [ActivityAttribute("Switch to Frame by Name")]
    public class SwitchFrameByNameActivity : WebBaseActivity
    {
        [RequiredArgument]
        public InArgument<string> Name { get; set; }

        protected override void Execute(NativeActivityContext context)
        {
            base.Execute(context);
            string name = Name.Get(context);
            Browser.SwitchToFrame(name);
        }
    }
}
