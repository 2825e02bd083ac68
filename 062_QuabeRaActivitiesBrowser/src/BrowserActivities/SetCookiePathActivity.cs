/*
 * After the base step, assigns the required Path argument to the browser's CookiePath.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Automation.Browser;
using QuabeRa.Automation.Browser.Interfaces;

namespace QuabeRa.Activities.Browser.BrowserActivities
{
    [ActivityAttribute("Set Cookie Path")]
    public class SetCookiePathActivity : WebBaseActivity
    {
        [RequiredArgument]
        public InArgument<string> Path { get; set; }

        protected override void Execute(NativeActivityContext context)
        {
            base.Execute(context);
            var path = Path.Get(context);

            Browser.CookiePath = path;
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
