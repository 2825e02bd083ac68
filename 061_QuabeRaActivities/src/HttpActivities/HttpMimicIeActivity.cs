/*
 * Workflow activity that sets MimicInternetExplorer to true on the HttpItem passed in; it takes no
 * value and returns nothing.
 */
namespace QuabeRa.Activities.HttpActivities
{
    using System.Activities;

    using QuabeRa.Activities.Common.Attributes;
    using QuabeRa.Proxies;
    using QuabeRa.Utils.Extensions;

    [Activity("Mimic IE Browser")]
    public sealed class HttpMimicIeActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<HttpItem> Http { get; set; }

        public HttpMimicIeActivity()
        {
            this.DisplayName = typeof(HttpMimicIeActivity).GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            HttpItem http = this.Http.Get(context);
            // The property is only ever set to true here; clearing it needs code outside these
            // files.
            http.MimicInternetExplorer = true;
        }
    }
}
