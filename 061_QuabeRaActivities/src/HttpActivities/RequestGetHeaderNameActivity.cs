/*
 * Workflow activity that returns the header name that HttpRequestItem.GetHeaderName gives for an
 * integer index.
 */
namespace QuabeRa.Activities.HttpActivities
{
    using System.Activities;

    using QuabeRa.Activities.Common.Attributes;
    using QuabeRa.Proxies;
    using QuabeRa.Utils.Extensions;

    [Activity("Get Header Name")]
    public sealed class RequestGetHeaderNameActivity : NativeActivity<string>
    {
        [RequiredArgument]
        public InArgument<HttpRequestItem> Request { get; set; }

        /// <summary>
        /// The index is passed straight through; any range check or out-of-range behaviour is up to
        /// GetHeaderName.
        /// </summary>
        [RequiredArgument]
        public InArgument<int> Index { get; set; }

        public RequestGetHeaderNameActivity()
        {
            this.DisplayName = typeof(RequestGetHeaderNameActivity).GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            HttpRequestItem request = this.Request.Get(context);
            int index = this.Index.Get(context);

            // Use the same index with Get Header Value to get the value that goes with this name.
            this.Result.Set(context, request.GetHeaderName(index));
        }
    }
}
