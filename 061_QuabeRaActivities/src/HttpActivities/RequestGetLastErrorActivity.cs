/*
 * Workflow activity that returns the LastError string of the HttpRequestItem passed in; it makes
 * no request itself.
 */
namespace QuabeRa.Activities.HttpActivities
{
    using System.Activities;

    using QuabeRa.Activities.Common.Attributes;
    using QuabeRa.Proxies;
    using QuabeRa.Utils.Extensions;

    [Activity("Get Last Error")]
    public sealed class RequestGetLastErrorActivity : NativeActivity<string>
    {
        [RequiredArgument]
        public InArgument<HttpRequestItem> Request { get; set; }

        public RequestGetLastErrorActivity()
        {
            this.DisplayName = typeof(RequestGetLastErrorActivity).GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            HttpRequestItem item = this.Request.Get(context);

            // The value is read at execution time, so it shows whatever was recorded on this
            // request object before the activity ran.
            this.Result.Set(context, item.LastError);
        }
    }
}
