/*
 * Takes a screenshot of the page in the current browser, converts it with ToImage and returns it
 * through Result. The base Execute must run first, because it finds or creates the browser that
 * Browser returns.
 */
using System.Activities;
using System.Drawing;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Automation.Browser;
using QuabeRa.ModuleBase.Extensions;

namespace QuabeRa.Activities.Browser.BrowserActivities
{
    [ActivityAttribute("Get Screenshot")]
    public class GetPageScreenshotActivity : WebBaseActivity
    {
        public OutArgument<Image> Result { get; set; }

        public GetPageScreenshotActivity()
        {
        }

        protected override void Execute(NativeActivityContext context)
        {
            base.Execute(context);

            var image = Browser.GetScreenShot().ToImage();
            Result.Set(context, image);
        }
    }
}
