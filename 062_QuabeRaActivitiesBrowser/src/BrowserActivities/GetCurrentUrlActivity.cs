/*
 * After the base step, reads the browser's CurrentUrl and writes it to the Result out argument for
 * later activities.
 */
using System.Activities;
using System.Activities.Statements;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Automation.Browser;

namespace QuabeRa.Activities.Browser.BrowserActivities
{
    [ActivityAttribute("Get Current Url")]
    public class GetCurrentUrlActivity : WebBaseActivity
    {
        public OutArgument<string> Result { get; set; }

        protected override void Execute(NativeActivityContext context)
        {
            base.Execute(context);

            var url = this.Browser.CurrentUrl;

            Result.Set(context, url);
        }
    }
}
