/*
 * Workflow activity that copies SOCKS settings (host, login, port and version) onto the HttpItem
 * passed in; it returns nothing.
 */
namespace QuabeRa.Activities.HttpActivities
{
    using System.Activities;

    using QuabeRa.Activities.Common.Attributes;
    using QuabeRa.Proxies;
    using QuabeRa.Utils.Extensions;

    [Activity("Set Sockets")]
    public sealed class HttpSetSocketsActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<HttpItem> Http { get; set; }

        [RequiredArgument]
        public InArgument<string> Domain { get; set; }

        [RequiredArgument]
        public InArgument<string> Username { get; set; }

        [RequiredArgument]
        public InArgument<string> Password { get; set; }

        /// <summary>
        /// Port and Version are optional, unlike the host and login inputs, which are required.
        /// </summary>
        public InArgument<int> Port { get; set; }

        public InArgument<string> Version { get; set; }

        public HttpSetSocketsActivity()
        {
            this.DisplayName = typeof(HttpSetSocketsActivity).GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            HttpItem http = this.Http.Get(context);

            string domain = this.Domain.Get(context);
            string username = this.Username.Get(context);
            string password = this.Password.Get(context);
            // An unbound Port yields 0 and an unbound Version yields null; both are assigned to
            // the HttpItem as they are, with no default put in their place.
            int port = this.Port.Get(context);
            string version = this.Version.Get(context);

            // All five SOCKS fields are overwritten on each run, so a second run fully replaces
            // the earlier values.
            http.SocksDomainUrl = domain;
            http.SocksLoginName = username;
            http.SocksLoginPassword = password;
            http.SocksPort = port;
            http.SocksVersion = version;
        }
    }
}
