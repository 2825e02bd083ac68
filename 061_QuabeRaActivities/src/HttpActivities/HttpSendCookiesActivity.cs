/*
 * Workflow activity that copies a required boolean input into the SendCookies property of the
 * HttpItem passed in.
 */
namespace QuabeRa.Activities.HttpActivities
{
    using System.Activities;

    using QuabeRa.Activities.Common.Attributes;
    using QuabeRa.Proxies;
    using QuabeRa.Utils.Extensions;

    [Activity("Send Cookies")]
    public sealed class HttpSendCookiesActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<HttpItem> Http { get; set; }

        [RequiredArgument]
        public InArgument<bool> Value { get; set; }

        public HttpSendCookiesActivity()
        {
            this.DisplayName = typeof(HttpSendCookiesActivity).GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            HttpItem http = this.Http.Get(context);
            bool value = this.Value.Get(context);

            // Unlike the Mimic activities, this can switch the setting either on or off, depending
            // on Value.
            http.SendCookies = value;
        }
    }
}
