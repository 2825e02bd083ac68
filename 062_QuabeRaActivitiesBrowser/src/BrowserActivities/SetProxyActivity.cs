/*
 * Packs an address, a port, optional credentials and a proxy type string into a ProxyObject, then
 * assigns it to the browser's Proxy after the base step.
 */
using System;
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Automation.Browser;
using QuabeRa.Automation.Browser.BusinessObjects;

namespace QuabeRa.Activities.Browser.BrowserActivities
{
    [ActivityAttribute("Set Proxy")]
    public class SetProxyActivity : WebBaseActivity
    {
        [RequiredArgument]
        public InArgument<string> Address { get; set; }

        [RequiredArgument]
        public InArgument<string> Port { get; set; }

        public InArgument<string> Username { get; set; }

        public InArgument<string> Password { get; set; }

        public InArgument<string> Type { get; set; }

        protected override void Execute(NativeActivityContext context)
        {
            base.Execute(context);

            var address = Address.Get(context);
            // The port stays a string, and nothing here parses or range-checks it or the type
            // text.
            var port = Port.Get(context);
            var username = Username.Get(context);
            var password = Password.Get(context);
            var type = Type.Get(context);

            ProxyObject proxy = new ProxyObject();
            proxy.Address = address;
            proxy.Port = port;
            proxy.Username = username;
            proxy.Password = password;
            proxy.ProxyType = type;

            // A new object is built on every run and replaces whatever Proxy held before.
            Browser.Proxy = proxy;
        }

        /// <summary>
        /// Empty override, so any call to InitializeBrowser on this activity does nothing, unlike
        /// the base implementation.
        /// </summary>
        protected override void InitializeBrowser()
        {

        }
    }
}
