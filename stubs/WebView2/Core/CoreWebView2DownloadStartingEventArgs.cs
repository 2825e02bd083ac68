// Stand-in for Microsoft.Web.WebView2, whose runtime is Windows-only: a download the page asks for; this browser starts none, so the event is never raised.
using System;

namespace Microsoft.Web.WebView2.Core
{
    public class CoreWebView2DownloadStartingEventArgs : EventArgs
    {
        public bool Cancel { get; set; }
    }
}
