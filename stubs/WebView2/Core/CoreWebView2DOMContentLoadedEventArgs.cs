// Stand-in for Microsoft.Web.WebView2, whose runtime is Windows-only: the loaded page's document is ready.
using System;

namespace Microsoft.Web.WebView2.Core
{
    public class CoreWebView2DOMContentLoadedEventArgs : EventArgs
    {
    }
}
