// Stand-in for Microsoft.Web.WebView2, whose runtime is Windows-only: the response to one of the page's requests.
using System;

namespace Microsoft.Web.WebView2.Core
{
    public class CoreWebView2WebResourceResponseReceivedEventArgs : EventArgs
    {
        public CoreWebView2WebResourceResponseView Response { get; }
    }
}
