/*
 * Switches the browser to the frame identified by the required SwitchId argument, evaluated for
 * each run after the base Execute step.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;

namespace QuabeRa.Activities.Browser.BrowserActivities
{
    [ActivityAttribute("Switch to Frame by Id")]
    public class SwitchFrameByIdActivity : WebBaseActivity
    {
        [RequiredArgument]
        public InArgument<string> SwitchId { get; set; }
       
        protected override void Execute(NativeActivityContext context)
        {
            base.Execute(context);
            string switchId = SwitchId.Get(context);
            Browser.SwitchToFrame(switchId);
        }
    }
}
