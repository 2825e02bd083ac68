/*
 * Workflow activity that fetches a URL through the HttpItem passed in and returns the string from
 * HttpItem.GetUrlHtml as its result.
 */
namespace QuabeRa.Activities.HttpActivities
{
    using System.Activities;

    using QuabeRa.Activities.Common.Attributes;
    using QuabeRa.Proxies;
    using QuabeRa.Utils.Extensions;

    [Activity("Get Html")]
    public sealed class HttpGetHtmlActivity : NativeActivity<string>
    {
        [RequiredArgument]
        public InArgument<HttpItem> Http { get; set; }

        [RequiredArgument]
        public InArgument<string> Url { get; set; }

        public HttpGetHtmlActivity()
        {
            this.DisplayName = typeof(HttpGetHtmlActivity).GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            HttpItem http = this.Http.Get(context);
            string url = this.Url.Get(context);

            // The returned string can be fed into the Html input of the Get Title, Get Description
            // and Get Keywords activities.
            this.Result.Set(context, http.GetUrlHtml(url));
        }
    }
}
