using System;
using CefSharp;

namespace QuabeRa.Browser.Handlers
{
    /// <summary>
    /// Keeps the address the browser is redirected to and tells the owner of each redirect.
    /// </summary>
    public class RequestHandler : IRequestHandler
    {
        public event EventHandler UrlRedirectedEvent;

        public string RedirectUrl { get; private set; }

        public void OnResourceRedirect(IWebBrowser chromiumWebBrowser, IRequest request, ref string newUrl)
        {
            RedirectUrl = newUrl;
            UrlRedirectedEvent?.Invoke(this, EventArgs.Empty);
        }
    }
}
