// Stand-in for CefSharp, which no registry serves: the shortcuts callers use on a browser control.
using CefSharp.WinForms;

namespace CefSharp
{
    public static class WebBrowserExtensions
    {
        public static void ExecuteScriptAsync(this ChromiumWebBrowser browser, string script)
        {
            browser.GetMainFrame().ExecuteJavaScriptAsync(script);
        }

        public static void LoadHtml(this ChromiumWebBrowser browser, string html)
        {
            browser.LoadHtml(html, "about:blank");
        }

        /// <summary>There are no developer tools without Chromium: the call does nothing.</summary>
        public static void ShowDevTools(this ChromiumWebBrowser browser)
        {
        }
    }
}
