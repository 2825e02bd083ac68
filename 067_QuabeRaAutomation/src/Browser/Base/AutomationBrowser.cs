using QuabeRa.Automation.Browser.Elements;
using QuabeRa.Automation.Browser.Interfaces;
using QuabeRa.Core.Interfaces;

namespace QuabeRa.Automation.Browser.Base
{
    /// <summary>
    /// The browser a script opens for a stored browser session when its host gave it none: the Playwright browser,
    /// started at once through the session's proxy.
    /// </summary>
    public class AutomationBrowser : Browser, IAutoBrowser, IAutomationBrowser
    {
        public AutomationBrowser(BrowserType browserType, BrowserProxy proxy)
        {
            BrowserType = browserType;
            Proxy = proxy;
            Initialize();
        }

        public BrowserType BrowserType { get; }
    }
}
