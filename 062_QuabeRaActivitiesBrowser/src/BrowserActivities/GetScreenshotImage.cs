/*
 * Takes a screenshot through the browser after the base step and writes the returned value to the
 * Result out argument, which is typed as an Image.
 */
using System.Activities;
using System.Drawing;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Automation.Browser;

namespace QuabeRa.Activities.Browser.BrowserActivities
{
    [ActivityAttribute("Get Screenshot Image")]
    public class GetScreenshotImage : WebBaseActivity
    {
        public OutArgument<Image> Result { get; set; }


        protected override void Execute(NativeActivityContext context)
        {
            base.Execute(context);

            var buffer = Browser.TakeScreenShot();

            Result.Set(context, buffer);
        }
    }
}
