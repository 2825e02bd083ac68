/*
 * Workflow activity that returns the AllowRedirects flag of the HttpItem passed in as its boolean
 * result, without changing the object or making any request.
 */
namespace QuabeRa.Activities.HttpActivities
{
    using System.Activities;

    using QuabeRa.Activities.Common.Attributes;
    using QuabeRa.Proxies;
    using QuabeRa.Utils.Extensions;

    [Activity("Check Redirect")]
    public sealed class HttpCheckRedirectActivity : NativeActivity<bool>
    {
        [RequiredArgument]
        public InArgument<HttpItem> Http { get; set; }

        public HttpCheckRedirectActivity()
        {
            this.DisplayName = typeof(HttpCheckRedirectActivity).GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            HttpItem http = this.Http.Get(context);
            // The flag is read when the activity executes, so it shows whatever an earlier
            // activity, such as Set Redirect, wrote to this same HttpItem.
            this.Result.Set(context, http.AllowRedirects);
        }
    }
}
