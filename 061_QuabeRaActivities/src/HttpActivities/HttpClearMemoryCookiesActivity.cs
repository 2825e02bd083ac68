/*
 * Workflow activity that calls ClearMemoryCookies on the HttpItem passed in; it has no inputs
 * besides that object and returns no result.
 */
namespace QuabeRa.Activities.HttpActivities
{
    using System.Activities;

    using QuabeRa.Activities.Common.Attributes;
    using QuabeRa.Proxies;
    using QuabeRa.Utils.Extensions;

    [Activity("Clear Memory Cookies")]
    public sealed class HttpClearMemoryCookiesActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<HttpItem> Http { get; set; }

        public HttpClearMemoryCookiesActivity()
        {
            this.DisplayName = typeof(HttpClearMemoryCookiesActivity).GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            HttpItem http = this.Http.Get(context);
            // This acts on the object bound to Http, so activities that later use the same
            // HttpItem are working with it after the clear.
            http.ClearMemoryCookies();
        }
    }
}
