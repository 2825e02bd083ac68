// Stand-in for Microsoft.Web.WebView2, whose runtime is Windows-only: a navigation (or a redirect of one) about to start.
using System;

namespace Microsoft.Web.WebView2.Core
{
    public class CoreWebView2NavigationStartingEventArgs : EventArgs
    {
        internal CoreWebView2NavigationStartingEventArgs(string uri, bool isRedirected)
        {
            Uri = uri;
            IsRedirected = isRedirected;
        }

        public string Uri { get; }

        public bool IsRedirected { get; }

        public bool Cancel { get; set; }
    }
}
