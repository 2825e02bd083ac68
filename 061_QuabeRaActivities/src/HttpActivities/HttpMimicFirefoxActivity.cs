/*
 * Workflow activity that sets MimiFirefox to true on the HttpItem passed in; it takes no value and
 * returns nothing.
 */
namespace QuabeRa.Activities.HttpActivities
{
    using System.Activities;

    using QuabeRa.Activities.Common.Attributes;
    using QuabeRa.Proxies;
    using QuabeRa.Utils.Extensions;

    [Activity("Mimic Firefox Browser")]
    public sealed class HttpMimicFirefoxActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<HttpItem> Http { get; set; }

        public HttpMimicFirefoxActivity()
        {
            this.DisplayName = typeof(HttpMimicFirefoxActivity).GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            HttpItem http = this.Http.Get(context);
            // The property can only be switched on here; no activity in these files sets it back
            // to false.
            http.MimiFirefox = true;
        }
    }
}
