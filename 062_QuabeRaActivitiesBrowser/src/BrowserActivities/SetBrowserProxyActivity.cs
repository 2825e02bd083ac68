/*
 * Sets the proxy of the browser found in the workflow context from the Server, Username and
 * Password arguments. InitializeBrowser is overridden to do nothing, so this activity never
 * creates a browser, and the base Execute throws when the context has none.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Automation.Browser.Elements;

namespace QuabeRa.Activities.Browser.BrowserActivities
{
    [ActivityAttribute("Set Browser Proxy")]
    public class SetBrowserProxyActivity : WebBaseActivity
    {
        [RequiredArgument]
        public InArgument<string> Server { get; set; }
        public InArgument<string> Username { get; set; }
        public InArgument<string> Password { get; set; }

        public SetBrowserProxyActivity()
        {
        }

        protected override void Execute(NativeActivityContext context)
        {
            base.Execute(context);

            string server = Server.Get(context);
            string username = Username.Get(context);
            string password = Password.Get(context);

            BrowserProxy proxy = new BrowserProxy();
            proxy.Server = server;
            proxy.Username = username;
            proxy.Password = password;

            // Only the Proxy property is assigned; Username and Password may be null, since they
            // are not required arguments.
            Browser.Proxy = proxy;
        }

        protected override void InitializeBrowser()
        {
        }
    }
}
