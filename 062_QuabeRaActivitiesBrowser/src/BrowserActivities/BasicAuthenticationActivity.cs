using System.Activities;
using System.Text.RegularExpressions;
using QuabeRa.Activities.Common.Attributes;

namespace QuabeRa.Activities.Browser.BrowserActivities
{
    /// <summary>
    /// Opens a URL with the user name and password placed in it for HTTP basic sign-in.
    /// </summary>
    [ActivityAttribute("Basic Authentication")]
    public class BasicAuthenticationActivity : WebBaseActivity
    {
        [RequiredArgument]
        public InArgument<string> Url { get; set; }

        [RequiredArgument]
        public InArgument<string> Username { get; set; }

        [RequiredArgument]
        public InArgument<string> Password { get; set; }

        protected override void Execute(NativeActivityContext context)
        {
            base.Execute(context);
            string url = "http://{0}:{1}@{2}";
            string address = Url.Get(context);
            address = Regex.Replace(address, @"^http(?:s)?://(?:www\.)?", string.Empty);
            var username = Username.Get(context);
            var password = Password.Get(context);

            // Always uses http, even when the input was https; the credentials go into the URL
            // unescaped.
            url = string.Format(url, username, password, address);
            this.Browser.GoToPage(url);
        }
    }
}
