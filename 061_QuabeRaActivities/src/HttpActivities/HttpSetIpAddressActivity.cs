/*
 * Workflow activity that stores a required IP address string in the IpAddress property of the
 * HttpItem passed in.
 */
namespace QuabeRa.Activities.HttpActivities
{
    using System.Activities;

    using QuabeRa.Activities.Common.Attributes;
    using QuabeRa.Proxies;
    using QuabeRa.Utils.Extensions;

    [Activity("Set IP Address")]
    public sealed class HttpSetIpAddressActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<HttpItem> Http { get; set; }

        [RequiredArgument]
        public InArgument<string> Ip { get; set; }

        public HttpSetIpAddressActivity()
        {
            this.DisplayName = typeof(HttpSetIpAddressActivity).GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            HttpItem http = this.Http.Get(context);
            string ip = this.Ip.Get(context);

            // The string is assigned as given; this activity does not parse or check its format.
            http.IpAddress = ip;
        }
    }
}
