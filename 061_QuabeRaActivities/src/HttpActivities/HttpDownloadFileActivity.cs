/*
 * Workflow activity that downloads a URL to a local path through the HttpItem passed in and
 * returns the boolean from HttpItem.DownloadFile as its result.
 */
namespace QuabeRa.Activities.HttpActivities
{
    using System.Activities;

    using QuabeRa.Activities.Common.Attributes;
    using QuabeRa.Proxies;
    using QuabeRa.Utils.Extensions;

    [Activity("Download File")]
    public sealed class HttpDownloadFileActivity : NativeActivity<bool>
    {
        [RequiredArgument]
        public InArgument<HttpItem> Http { get; set; }

        [RequiredArgument]
        public InArgument<string> Url { get; set; }

        /// <summary>
        /// Local is the destination path handed to DownloadFile; all three inputs are required, so
        /// the workflow fails validation if any is unbound.
        /// </summary>
        [RequiredArgument]
        public InArgument<string> Local { get; set; }

        public HttpDownloadFileActivity()
        {
            this.DisplayName = typeof(HttpDownloadFileActivity).GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var http = this.Http.Get(context);

            var url = this.Url.Get(context);

            var local = this.Local.Get(context);

            // The result is whatever DownloadFile returns; this activity adds no checks of its own
            // on the URL or the path.
            this.Result.Set(context, http.DownloadFile(url, local));
        }
    }
}
