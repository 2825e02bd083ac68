// Stand-in for CefSharp, which no registry serves: what a browser's owner is told about its requests: here, each redirect before it is followed (the handler may change the new address).
namespace CefSharp
{
    public interface IRequestHandler
    {
        void OnResourceRedirect(IWebBrowser chromiumWebBrowser, IRequest request, ref string newUrl);
    }
}
