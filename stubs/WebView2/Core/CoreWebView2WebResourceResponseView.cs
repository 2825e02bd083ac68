// Stand-in for Microsoft.Web.WebView2, whose runtime is Windows-only: a response's headers.
namespace Microsoft.Web.WebView2.Core
{
    public class CoreWebView2WebResourceResponseView
    {
        public CoreWebView2HttpResponseHeaders Headers { get; } = new CoreWebView2HttpResponseHeaders();
    }
}
