/*
 * Workflow activity that sends the POST in an HttpRequestItem to a full URL and returns the
 * HttpResponseItem from the two-argument HttpItem.SendPost overload.
 */
namespace QuabeRa.Activities.HttpActivities
{
    using System.Activities;

    using QuabeRa.Activities.Common.Attributes;
    using QuabeRa.Proxies;
    using QuabeRa.Utils.Extensions;

    [Activity("Post Url Request")]
    public sealed class HttpPostUrlEncodedActivity : NativeActivity<HttpResponseItem>
    {
        [RequiredArgument]
        public InArgument<HttpItem> Http { get; set; }

        [RequiredArgument]
        public InArgument<HttpRequestItem> Request { get; set; }

        /// <summary>
        /// Unlike Post Request, the target is a single URL string rather than separate domain, SSL
        /// and port inputs.
        /// </summary>
        [RequiredArgument]
        public InArgument<string> Url { get; set; }

        public HttpPostUrlEncodedActivity()
        {
            this.DisplayName = typeof(HttpPostUrlEncodedActivity).GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            HttpItem http = this.Http.Get(context);
            HttpRequestItem request = this.Request.Get(context);
            string url = this.Url.Get(context);

            // This selects the overload taking a URL and a request, not the domain, ssl, port
            // overload used by Post Request.
            this.Result.Set(context, http.SendPost(url, request));
        }
    }
}
