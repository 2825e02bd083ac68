/*
 * Workflow activity that creates a new, empty HttpRequestItem and returns it for the
 * request-building activities to fill.
 */
namespace QuabeRa.Activities.HttpActivities
{
    using System.Activities;

    using QuabeRa.Activities.Common.Attributes;
    using QuabeRa.Proxies;
    using QuabeRa.Utils.Extensions;

    [Activity("New Http Request")]
    public sealed class NewRequestActivity : NativeActivity<HttpRequestItem>
    {
        public NewRequestActivity()
        {
            this.DisplayName = typeof(NewRequestActivity).GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            // Each run makes a separate instance; parameters and cookies added to an earlier
            // request object stay on that object.
            var item = new HttpRequestItem();
            this.Result.Set(context, item);
        }
    }
}
