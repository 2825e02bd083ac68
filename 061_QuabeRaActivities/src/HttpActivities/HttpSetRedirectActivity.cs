/*
 * Workflow activity that sets AllowRedirects on the HttpItem passed in from a required boolean
 * input; Check Redirect reads the same flag back.
 */
namespace QuabeRa.Activities.HttpActivities
{
    using System.Activities;

    using QuabeRa.Activities.Common.Attributes;
    using QuabeRa.Proxies;
    using QuabeRa.Utils.Extensions;

    [Activity("Set Redirect")]
    public sealed class HttpSetRedirectActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<HttpItem> Http { get; set; }

        [RequiredArgument]
        public InArgument<bool> Value { get; set; }

        public HttpSetRedirectActivity()
        {
            this.DisplayName = typeof(HttpSetRedirectActivity).GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            HttpItem http = this.Http.Get(context);
            bool value = this.Value.Get(context);

            // Both true and false are applied, so this is the way to turn redirects back off on a
            // shared HttpItem.
            http.AllowRedirects = value;
        }
    }
}
