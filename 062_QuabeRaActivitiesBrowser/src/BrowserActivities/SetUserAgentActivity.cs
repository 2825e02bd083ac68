/*
 * After the base step, assigns the required Value string to the browser's UserAgent.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Automation.Browser;

namespace QuabeRa.Activities.Browser.BrowserActivities
{
    [ActivityAttribute("Set User Agent")]
    public class SetUserAgentActivity : WebBaseActivity
    {
        [RequiredArgument]
        public InArgument<string> Value { get; set; }

        protected override void Execute(NativeActivityContext context)
        {
            base.Execute(context);
            var value = Value.Get(context);

            Browser.UserAgent = value;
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
