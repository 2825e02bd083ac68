/*
 * Workflow activity that returns the meta description string that HttpItem.GetMetaDescription
 * extracts from HTML given as input; the page is not fetched here.
 */
namespace QuabeRa.Activities.HttpActivities
{
    using System.Activities;

    using QuabeRa.Activities.Common.Attributes;
    using QuabeRa.Proxies;
    using QuabeRa.Utils.Extensions;

    [Activity("Get Description")]
    public sealed class HttpGetDescriptionActivity : NativeActivity<string>
    {
        [RequiredArgument]
        public InArgument<HttpItem> Http { get; set; }

        /// <summary>
        /// Html is expected to hold page markup already fetched, for example the output of the Get
        /// Html activity.
        /// </summary>
        [RequiredArgument]
        public InArgument<string> Html { get; set; }

        public HttpGetDescriptionActivity()
        {
            this.DisplayName = typeof(HttpGetDescriptionActivity).GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            HttpItem http = this.Http.Get(context);
            string html = this.Html.Get(context);

            // The HttpItem is used only to call the extraction method on the supplied markup.
            this.Result.Set(context, http.GetMetaDescription(html));
        }
    }
}
