/*
 * Workflow activity that enables cookie saving on the HttpItem passed in, setting CookieDirectory
 * to the given directory and SaveCookies to true.
 */
namespace QuabeRa.Activities.HttpActivities
{
    using System.Activities;

    using QuabeRa.Activities.Common.Attributes;
    using QuabeRa.Proxies;
    using QuabeRa.Utils.Extensions;

    [Activity("Save Directory Cookies")]
    public sealed class HttpSaveCookiesDirectoryActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<HttpItem> Http { get; set; }

        [RequiredArgument]
        public InArgument<string> Directory { get; set; }

        public HttpSaveCookiesDirectoryActivity()
        {
            this.DisplayName = typeof(HttpSaveCookiesDirectoryActivity).GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            HttpItem http = this.Http.Get(context);
            string directory = this.Directory.Get(context);

            // The directory is set before the flag, so CookieDirectory already holds this path
            // once SaveCookies becomes true.
            http.CookieDirectory = directory;
            http.SaveCookies = true;
        }
    }
}
