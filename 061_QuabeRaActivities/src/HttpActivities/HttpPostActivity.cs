/*
 * Workflow activity that sends a POST built in an HttpRequestItem to a host given as domain, SSL
 * flag and port, and returns the HttpResponseItem from HttpItem.SendPost as its result.
 */
namespace QuabeRa.Activities.HttpActivities
{
    using System.Activities;

    using QuabeRa.Activities.Common.Attributes;
    using QuabeRa.Proxies;
    using QuabeRa.Utils.Extensions;

    [Activity("Post Request")]
    public sealed class HttpPostActivity : NativeActivity<HttpResponseItem>
    {
        [RequiredArgument]
        public InArgument<HttpItem> Http { get; set; }

        /// <summary>
        /// The request is usually created with New Http Request and filled by Add Post Parameter
        /// and Add Cookie before this activity runs.
        /// </summary>
        [RequiredArgument]
        public InArgument<HttpRequestItem> Request { get; set; }

        [RequiredArgument]
        public InArgument<string> Domain { get; set; }

        [RequiredArgument]
        public InArgument<bool> Ssl { get; set; }

        [RequiredArgument]
        public InArgument<int> Port { get; set; }

        public HttpPostActivity()
        {
            this.DisplayName = typeof(HttpPostActivity).GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            HttpItem http = this.Http.Get(context);
            HttpRequestItem request = this.Request.Get(context);
            string domain = this.Domain.Get(context);
            int port = this.Port.Get(context);
            bool ssl = this.Ssl.Get(context);

            // SendPost takes its arguments in the order domain, ssl, port, request, which differs
            // from the order the properties are declared and read in; keep that order when
            // editing.
            this.Result.Set(context, http.SendPost(domain, ssl, port, request));
        }
    }
}
