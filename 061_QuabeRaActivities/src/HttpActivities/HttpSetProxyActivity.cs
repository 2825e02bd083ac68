/*
 * Workflow activity that copies proxy settings (host, optional login and port) onto the HttpItem
 * passed in; it returns nothing.
 */
namespace QuabeRa.Activities.HttpActivities
{
    using System.Activities;

    using QuabeRa.Activities.Common.Attributes;
    using QuabeRa.Proxies;
    using QuabeRa.Utils.Extensions;

    [Activity("Set Proxy")]
    public sealed class HttpSetProxyActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<HttpItem> Http { get; set; }

        [RequiredArgument]
        public InArgument<string> Domain { get; set; }

        /// <summary>
        /// Username and Password are optional; when unbound, Get returns null, and that null is
        /// assigned to the proxy login fields.
        /// </summary>
        public InArgument<string> Username { get; set; }

        public InArgument<string> Password { get; set; }

        [RequiredArgument]
        public InArgument<int> Port { get; set; }

        public HttpSetProxyActivity()
        {
            this.DisplayName = typeof(HttpSetProxyActivity).GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            HttpItem http = this.Http.Get(context);

            string domain = this.Domain.Get(context);
            string username = this.Username.Get(context);
            string password = this.Password.Get(context);
            // Port is required, so a value must always be bound, even when the defaults for the
            // other fields are used.
            int port = this.Port.Get(context);

            // All four proxy fields are overwritten on each run, so running the activity again
            // replaces any earlier proxy settings, including clearing the login fields when they
            // are unbound.
            http.ProxyDomainUrl = domain;
            http.ProxyLoginName = username;
            http.ProxyLoginPassword = password;
            http.ProxyPortAddress = port;
        }
    }
}
