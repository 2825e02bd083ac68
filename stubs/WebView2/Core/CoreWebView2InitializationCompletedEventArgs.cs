// Stand-in for Microsoft.Web.WebView2, whose runtime is Windows-only: the web view's browser was set up.
using System;

namespace Microsoft.Web.WebView2.Core
{
    public class CoreWebView2InitializationCompletedEventArgs : EventArgs
    {
        public bool IsSuccess { get; internal set; } = true;
    }
}
