/*
 * Finds the configured element, clears its current input, then types the File argument's value
 * into it as text, so the new value replaces what was there.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Automation.Browser.Elements;

namespace QuabeRa.Activities.Browser.ElementActivities
{
    [ActivityAttribute("Download File Action")]
    public class DownloadFileElementActivity : ElementBaseActivity
    {
        [RequiredArgument]
        public InArgument<string> File { get; set; }

        protected override void RunActivity(NativeActivityContext context)
        {
            HtmlElementItem element = GetElement();
            string value = File.Get(context);
            element.ClearInput();
            element.SetText(value);
        }
    }
}
