/*
 * Reads a file path from the workflow and, after the base step, has the browser save a screenshot
 * there through SaveScreenShot.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Automation.Browser;

namespace QuabeRa.Activities.Browser.BrowserActivities
{
    [ActivityAttribute("Save Screenshot to File")]
    public class ScreenshotToFileActivity : WebBaseActivity
    {
        public InArgument<string> File { get; set; }

        protected override void Execute(NativeActivityContext context)
        {
            base.Execute(context);

            var file = File.Get(context);
            Browser.SaveScreenShot(file);
        }
    }
}
