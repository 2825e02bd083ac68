/*
 * Builds a URL with the username and password embedded before the host, then navigates the browser
 * to it after the base step.
 */
using System;
using System.Activities;
using System.Text.RegularExpressions;
using QuabeRa.Activities.Common.Attributes;

namespace QuabeRa.Activities.Browser.BrowserActivities
{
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
            if (Regex.IsMatch(address, @"^https://")) url = "https://{0}:{1}@{2}";
            address = Regex.Replace(address, @"^http(?:s)?://(?:www\.)?", string.Empty);
            var username = Username.Get(context);
            var password = Password.Get(context);

            // Keeps https when the input used it; the credentials are escaped before going into
            // the URL.
            url = string.Format(url, Uri.EscapeDataString(username ?? string.Empty), Uri.EscapeDataString(password ?? string.Empty), address);
            this.Browser.GoToPage(url);
        }
    }
}
