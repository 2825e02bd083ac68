/*
 * Finds the configured element and passes the File argument's path to its FileUpload method
 * unchanged, with no check here that the file exists.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Automation.Browser.Elements;

namespace QuabeRa.Activities.Browser.ElementActivities
{
    [ActivityAttribute("Upload File Action")]
    public class UploadFileElementActivity : ElementBaseActivity
    {
        [RequiredArgument]
        public InArgument<string> File { get; set; }

        protected override void RunActivity(NativeActivityContext context)
        {
            HtmlElementItem element = GetElement();
            string file = File.Get(context);
            element.FileUpload(file);
        }
    }
}
