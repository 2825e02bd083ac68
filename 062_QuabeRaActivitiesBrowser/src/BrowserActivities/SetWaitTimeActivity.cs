/*
 * After the base step, assigns the required double Value to the browser's WaitTime, with no range
 * check on the number.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Automation.Browser;

namespace QuabeRa.Activities.Browser.BrowserActivities
{
    [ActivityAttribute("Set Wait Time")]
    public class SetWaitTimeActivity : WebBaseActivity
    {
        [RequiredArgument]
        public InArgument<double> Value { get; set; }

        protected override void Execute(NativeActivityContext context)
        {
            base.Execute(context);
            var value = Value.Get(context);

            Browser.WaitTime = value;
        }

        /// <summary>
        /// Empty override, so any call to InitializeBrowser on this activity does nothing, unlike
        /// the base implementation.
        /// </summary>
        protected override void InitializeBrowser()
        {
            
        }
    }
}
