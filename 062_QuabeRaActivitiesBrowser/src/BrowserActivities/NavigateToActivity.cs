/*
 * Reads the required Url argument and navigates the browser to it with GoToPage. The text is
 * passed as given, with no validation or prefixing.
 */
using System.Activities;
using System.Activities.Statements;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Automation.Browser;

namespace QuabeRa.Activities.Browser.BrowserActivities
{
    [ActivityAttribute("Navigate To Url")]
    public class NavigateToActivity : WebBaseActivity
    {
        [RequiredArgument]
        public InArgument<string> Url { get; set; }

        protected override void Execute(NativeActivityContext context)
        {
            base.Execute(context);

            var url = Url.Get(context);
            this.Browser.GoToPage(url);
        }
    }
}
