using CefSharp;

namespace QuabeRa.Browser.Handlers
{
    /// <summary>
    /// Removes the browser's own context menu from the embedded pages.
    /// </summary>
    public class BrowserContextMenuHandler : IContextMenuHandler
    {
        public void OnBeforeContextMenu(IWebBrowser chromiumWebBrowser, IMenuModel model)
        {
            model.Clear();
        }
    }
}
