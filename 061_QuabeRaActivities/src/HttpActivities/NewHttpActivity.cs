/*
 * Workflow activity that creates a new HttpItem and returns it as its result, so later HTTP
 * activities can be bound to it.
 */
namespace QuabeRa.Activities.HttpActivities
{
    using System.Activities;

    using QuabeRa.Activities.Common.Attributes;
    using QuabeRa.Proxies;
    using QuabeRa.Utils.Extensions;

    [Activity("New Http Object")]
    public sealed class NewHttpActivity : NativeActivity<HttpItem>
    {
        public NewHttpActivity()
        {
            this.DisplayName = typeof(NewHttpActivity).GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            // Each run makes a separate instance, so settings and cookies on an earlier HttpItem
            // do not carry over.
            var http = new HttpItem();
            this.Result.Set(context, http);
        }
    }
}
