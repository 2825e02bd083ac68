// Stand-in for CefSharp, which no registry serves: lets a browser's owner change the page's context menu before it is shown.
namespace CefSharp
{
    public interface IContextMenuHandler
    {
        void OnBeforeContextMenu(IWebBrowser chromiumWebBrowser, IMenuModel model);
    }
}
