/*
 * Downloads a URL to a local file path using a WebClient, outside the automated browser session,
 * after running the base step.
 */
using System.IO;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Automation.Browser;
using System.Activities;
using System.Net;

namespace QuabeRa.Activities.Browser.BrowserActivities
{
    public class DownloadFileActivity : WebBaseActivity
    {
        [RequiredArgument]
        public InArgument<string> Url { get; set; }

        [RequiredArgument]
        public InArgument<string> File { get; set; }

        protected override void Execute(NativeActivityContext context)
        {
            base.Execute(context);

            string url = Url.Get(context);
            string file = File.Get(context);

            // The using block disposes the client even when DownloadFile throws. DownloadFile
            // overwrites any file already at the path.
            using (WebClient client = new WebClient())
            {
                client.DownloadFile(url, file);
            }
        }
    }
}
