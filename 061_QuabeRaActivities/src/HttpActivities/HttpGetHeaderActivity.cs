/*
 * Workflow activity that requests the header of a URL through the HttpItem passed in and returns
 * the HttpResponseItem from HttpItem.GetHeader as its result.
 */
namespace QuabeRa.Activities.HttpActivities
{
    using System.Activities;

    using QuabeRa.Activities.Common.Attributes;
    using QuabeRa.Proxies;
    using QuabeRa.Utils.Extensions;

    [Activity("Get Header")]
    public sealed class HttpGetHeaderActivity : NativeActivity<HttpResponseItem>
    {
        #region Inputs

        [RequiredArgument]
        public InArgument<HttpItem> Http { get; set; }

        [RequiredArgument]
        public InArgument<string> Url { get; set; }

        #endregion

        public HttpGetHeaderActivity()
        {
            this.DisplayName = typeof(HttpGetHeaderActivity).GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            HttpItem http = this.Http.Get(context);
            string url = this.Url.Get(context);

            // Any settings already stored on this HttpItem, such as proxy or redirect values, are
            // on the object at the time of this call; the activity passes only the URL.
            this.Result.Set(context, http.GetHeader(url));
        }
    }
}
