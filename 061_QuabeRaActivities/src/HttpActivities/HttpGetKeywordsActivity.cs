/*
 * Workflow activity that returns the meta keywords string that HttpItem.GetMetaKeywords extracts
 * from HTML given as input, without fetching anything.
 */
namespace QuabeRa.Activities.HttpActivities
{
    using System.Activities;

    using QuabeRa.Activities.Common.Attributes;
    using QuabeRa.Proxies;
    using QuabeRa.Utils.Extensions;

    [Activity("Get Keywords")]
    public sealed class HttpGetKeywordsActivity : NativeActivity<string>
    {
        [RequiredArgument]
        public InArgument<HttpItem> Http { get; set; }

        [RequiredArgument]
        public InArgument<string> Html { get; set; }

        public HttpGetKeywordsActivity()
        {
            this.DisplayName = typeof(HttpGetKeywordsActivity).GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            HttpItem http = this.Http.Get(context);
            string html = this.Html.Get(context);

            // Works only on the markup passed in; it is typically paired with Get Html on the same
            // HttpItem.
            this.Result.Set(context, http.GetMetaKeywords(html));
        }
    }
}
