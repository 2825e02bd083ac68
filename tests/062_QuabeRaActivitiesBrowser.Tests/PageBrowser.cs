using System;
using System.Drawing;
using System.Linq;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Threading.Tasks;
using Fizzler.Systems.HtmlAgilityPack;
using HtmlAgilityPack;
using Microsoft.Playwright;
using QuabeRa.Automation.Browser;
using QuabeRa.Automation.Browser.Base;
using QuabeRa.Automation.Browser.Elements;
using QuabeRa.Automation.Browser.Interfaces;
using QuabeRa.Core.Interfaces;

namespace QuabeRa.Activities.Browser.Tests
{
    /// <summary>
    /// The browser the automation host hands to scripts, in place of Chromium (which these machines lack): its page is
    /// the HTML the test gives, and its elements answer with that page's HTML. A click opens NextHtml once, when given.
    /// </summary>
    public class PageBrowser : QuabeRa.Automation.Browser.Interfaces.IBrowser, IAutomationBrowser
    {
        public static string Html { get; set; }
        public static string NextHtml { get; set; }

        private readonly HtmlDocument page = new HtmlDocument();

        public PageBrowser()
        {
            page.LoadHtml(Html);
        }

        public HtmlElementItem GetPageElement(IHtmlElement criteria)
        {
            string selector = !string.IsNullOrEmpty(criteria.Id) ? "#" + criteria.Id.TrimStart('#') : criteria.Css;
            return new HtmlElementItem((ILocator)new PageLocator(page, page.DocumentNode.QuerySelectorAll(selector).FirstOrDefault()).GetTransparentProxy());
        }

        public bool IsInitialized => true;
        public string UserAgent { get; set; }
        public BrowserProxy Proxy { get; set; }
        public string CurrentUrl => "about:blank";
        public void Initialize() { }
        public void Close() { }
        public void Dispose() { }
        public string GetSource() => page.DocumentNode.OuterHtml;
        public void GoToPage(string url) => throw new NotSupportedException();
        public void NavigateBackward() => throw new NotSupportedException();
        public void NavigateForward() => throw new NotSupportedException();
        public void PageRefresh() => throw new NotSupportedException();
        public void ScrollToBottom() => throw new NotSupportedException();
        public void Resize(int width, int height) => throw new NotSupportedException();
        public void ToggleWindow(WindowType windowType) => throw new NotSupportedException();
        public FrameItem GetFrame(IHtmlFrame criteria) => throw new NotSupportedException();
        public HtmlElementItem GetFrameElement(FrameItem frame, IHtmlElement criteria) => throw new NotSupportedException();
        public void SaveScreenShot(string filePath) => throw new NotSupportedException();
        public byte[] GetScreenShot() => throw new NotSupportedException();
        public void AlertConfirm() => throw new NotSupportedException();
        public void AlertCancel() => throw new NotSupportedException();
        public void AlertConfirmPromptText(string keys) => throw new NotSupportedException();
        public void RunJavascript(string script) => throw new NotSupportedException();
        public bool LoadImages { get; set; }
        public double WaitTime { get; set; }
        public string CookiePath { get; set; }
        public void SwitchToFrame(string nameOrId) => throw new NotSupportedException();
        public void SwitchToFrame(int index) => throw new NotSupportedException();
        public void SwitchToFrame(PageSearchCriteria criteria) => throw new NotSupportedException();
        public void SwitchToMainFrame() => throw new NotSupportedException();
        public void Click() => throw new NotSupportedException();
        public void DoubleClick() => throw new NotSupportedException();
        public void ContextClick() => throw new NotSupportedException();
        public void ClickAndHold() => throw new NotSupportedException();
        public void MoveByOffset(int offsetX, int offsetY) => throw new NotSupportedException();
        public void MoveToElement(PageElement element) => throw new NotSupportedException();
        public void MoveToElement(PageElement element, int offsetX, int offsetY) => throw new NotSupportedException();
        public void DragAndDrop(PageElement source, PageElement target) => throw new NotSupportedException();
        public void DragAndDropToOffset(PageElement source, int offsetX, int offsetY) => throw new NotSupportedException();
        public void KeyDown(string key) => throw new NotSupportedException();
        public void KeyUp(string key) => throw new NotSupportedException();
        public void PerformActions() => throw new NotSupportedException();
        public Image TakeScreenShot() => throw new NotSupportedException();
        public void AlertHandleAuthentication(string username, string password) => throw new NotSupportedException();
        public PageElement GetPageElement(PageSearchCriteria criteria) => throw new NotSupportedException();
        public PageSelectElement GetPageSelectElement(PageSearchCriteria criteria) => throw new NotSupportedException();
        public PageTableElement GetTableElement(PageSearchCriteria criteria) => throw new NotSupportedException();
        public bool DoesElementExist(PageSearchCriteria criteria) => throw new NotSupportedException();

        /// <summary>An element of the page as Playwright's locator: its inner HTML, enabled while it exists without "disabled", and its click.</summary>
        private class PageLocator : RealProxy
        {
            private readonly HtmlDocument page;
            private readonly HtmlNode node;

            public PageLocator(HtmlDocument page, HtmlNode node)
                : base(typeof(ILocator))
            {
                this.page = page;
                this.node = node;
            }

            public override IMessage Invoke(IMessage message)
            {
                var call = (IMethodCallMessage)message;
                object result;
                switch (call.MethodName)
                {
                    case "InnerHTMLAsync": result = Task.FromResult(node?.InnerHtml ?? ""); break;
                    case "IsEnabledAsync": result = Task.FromResult(node != null && node.Attributes["disabled"] == null); break;
                    case "ClickAsync" when NextHtml != null: page.LoadHtml(NextHtml); NextHtml = null; result = Task.CompletedTask; break;
                    default: throw new NotSupportedException(call.MethodName);
                }
                return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
            }
        }
    }
}
