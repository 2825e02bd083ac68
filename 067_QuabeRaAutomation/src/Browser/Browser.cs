/*
 * Wraps one Playwright Chromium page behind blocking calls, with some async variants, for an
 * automation runner. Initialize must run first: it starts Playwright, launches Chromium, and opens
 * a page configured with proxy, user agent, stored cookie state, optional image blocking and a
 * default timeout. The two subclasses only fix RunHeadless before that shared setup. Criteria
 * lookups resolve through LocatorService against the page or the frame chosen by SwitchToFrame.
 * Pointer and keyboard calls are only queued, and PerformActions replays them in order while
 * tracking the pointer position. Dispose saves storage state back to the cookie file before
 * shutting everything down.
 */
using DevExpress.XtraEditors;
using Microsoft.Playwright;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using QuabeRa.Automation.Browser.Elements;
using QuabeRa.Automation.Browser.Interfaces;
using QuabeRa.Automation.Browser.Services;
using QuabeRa.ModuleBase.Extensions;

namespace QuabeRa.Automation.Browser
{
    public class DesignerBrowser : Browser, IDesignerBrowser, IAutoBrowser
    {
        public override void Initialize()
        {
            // Must be assigned before base.Initialize, which reads it when launching Chromium;
            // here the window stays visible.
            RunHeadless = false;
            base.Initialize();
        }
    }

    public class HeadlessBrowser : Browser, IHeadlessBrowser, IAutoBrowser
    {
        public override void Initialize()
        {
            // Set before the shared setup so Chromium launches without a window.
            RunHeadless = true;
            base.Initialize();
        }
    }

    /// <summary>
    /// Every member except the properties goes through the page field, so Initialize has to have
    /// succeeded before anything else is called.
    /// </summary>
    public class Browser : IDisposable, Interfaces.IBrowser
    {
        IPlaywright playwright;
        Microsoft.Playwright.IBrowser browser;
        IPage page;
        /// <summary>The frame the older lookups search; null for the page's main frame.</summary>
        IFrame frame;
        /// <summary>The queued pointer and keyboard actions, and where the pointer is.</summary>
        readonly List<Func<Task>> actions = new List<Func<Task>>();
        /// <summary>
        /// Written only by MoveTo while queued actions run, so a click uses the position reached by
        /// the last executed move, not the last queued one; both start at 0,0.
        /// </summary>
        float mouseX, mouseY;
        string playWrightFolder = ".playwright";
        string chromeFolder = @"ms-playwright\chromium-1071\chrome-win\chrome.exe";

        public BrowserProxy Proxy { get; set; }
        public string UserAgent { get; set; }
        public bool RunHeadless { get; set; }
        public bool LoadImages { get; set; } = true;
        public double WaitTime { get; set; }
        public string CookiePath { get; set; }

        /// <summary>
        /// An existing directory gets cookies.json appended (an existing folder C:\state gives
        /// C:\state\cookies.json); any other value is used as the file path itself.
        /// </summary>
        private string CookieFile => Directory.Exists(CookiePath) ? Path.Combine(CookiePath, "cookies.json") : CookiePath;

        public bool IsInitialized { get; protected set; }

        public virtual void Initialize()
        {
            try
            {
                
                // Result blocks the calling thread, so the whole setup runs synchronously and a
                // failure surfaces wrapped as the inner exception that the catch inspects.
                playwright = Playwright.CreateAsync().Result;
                browser = playwright.Chromium.LaunchAsync(new BrowserTypeLaunchOptions()
                {
                    Headless = RunHeadless
                }).Result;

                // NewPageAsync on the browser creates a context for this page alone, so proxy,
                // user agent and storage state apply only to it.
                var browserContextOptions = new BrowserNewPageOptions();
                
                browserContextOptions.BypassCSP = true;
                
                if (Proxy != null)
                {
                    browserContextOptions.Proxy = new Microsoft.Playwright.Proxy()
                    {
                        Server = Proxy.Server,
                        Username = Proxy.Username,
                        Password = Proxy.Password
                    };
                }

                if (UserAgent != null)
                {
                    browserContextOptions.UserAgent = UserAgent;
                }

                // Stored state is loaded only when the file already exists; a first run starts
                // empty, and Cleanup later writes the file.
                if (!string.IsNullOrEmpty(CookiePath) && File.Exists(CookieFile))
                {
                    browserContextOptions.StorageStatePath = CookieFile;
                }

                page = browser.NewPageAsync(browserContextOptions).Result;

                if (!LoadImages)
                {
                    // The pattern matches every request; those whose resource type is image are
                    // aborted and all others continue unchanged.
                    page.RouteAsync("**/*", route => route.Request.ResourceType == "image" ? route.AbortAsync() : route.ContinueAsync()).Wait();
                }

                if (WaitTime > 0)
                {
                    // WaitTime is in seconds and Playwright expects milliseconds, so 2.5 becomes
                    // 2500; zero or negative keeps Playwright's default.
                    page.SetDefaultTimeout((float)(WaitTime * 1000));
                }

                page.FrameNavigated += Page_FrameNavigated;

                // Reached only after every step above succeeded.
                IsInitialized = true;
            }
            catch (Exception ex)
            {
                // A missing browser executable triggers an offer to install Chromium; on OK it
                // installs and then retries recursively. Any other failure, or a cancel, leaves
                // IsInitialized false and is rethrown to the caller.
                if (ex.InnerException.Message.Contains("Executable doesn't exist at") &&  XtraMessageBox.Show("Automation Needs To Install Chrome Files...", "Confirmation", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    Program.Main(new string[] { "install", "chromium" });
                    Initialize();
                }
                else
                {
                    throw;
                }
            }
        }

        public string CurrentUrl => page.Url;

        public void Resize(int width, int height)
        {
            page.SetViewportSizeAsync(width, height).Wait();
        }

        /// <summary>
        /// Sets the window state through the Chromium DevTools protocol ("normal", "maximized" or "minimized").
        /// </summary>
        public void ToggleWindow(QuabeRa.Automation.Browser.Base.WindowType windowType)
        {
            // A fresh DevTools session is opened per call; getWindowForTarget yields the id of the
            // OS window holding this page.
            var session = page.Context.NewCDPSessionAsync(page).Result;
            var window = session.SendAsync("Browser.getWindowForTarget").Result;
            // Any value other than Maximized or Minimized maps to "normal".
            string state = windowType == QuabeRa.Automation.Browser.Base.WindowType.Maximized ? "maximized"
                : windowType == QuabeRa.Automation.Browser.Base.WindowType.Minimized ? "minimized" : "normal";
            session.SendAsync("Browser.setWindowBounds", new System.Collections.Generic.Dictionary<string, object>
            {
                { "windowId", window.Value.GetProperty("windowId").GetInt32() },
                { "bounds", new System.Collections.Generic.Dictionary<string, object> { { "windowState", state } } }
            }).Wait();
        }

        public void GoToPage(string url)
        {
            // Blocks until navigation finishes; the response object is discarded, so status codes
            // are not checked here.
            var result = page.GotoAsync(url).Result;
        }

        public Task GoToPageAsync(string url)
        {
            return page.GotoAsync(url);
        }

        public void NavigateForward()
        {
            var result = page.GoForwardAsync().Result;
        }

        public Task NavigateForwardAsync()
        {
            return page.GoForwardAsync();
        }

        public void NavigateBackward()
        {
            var result = page.GoBackAsync().Result;
        }

        public Task NavigateBackwardAsync()
        {
            return page.GoBackAsync();
        }

        public void PageRefresh()
        {
            var result = page.ReloadAsync().Result;
        }

        public Task PageRefreshAsync()
        {
            return page.ReloadAsync();
        }

        public string GetSource()
        {
            return page.ContentAsync().Result;
        }

        public Task<string> GetSourceAsync()
        {
            return page.ContentAsync();
        }

        public void WaitForTime(float timeout)
        {
            // The timeout is in milliseconds and the wait ignores page activity.
            page.WaitForTimeoutAsync(timeout).Wait();
        }

        public Task WaitForTimeAsync(float timeout)
        {
            return page.WaitForTimeoutAsync(timeout);
        }

        public void TaskWaitForLoad()
        {
            // Waits for the load event of the current document; it returns at once if that already
            // fired.
            page.WaitForLoadStateAsync(LoadState.Load).Wait();
        }

        public void RunJavascript(string script)
        {
            page.EvaluateAsync(script).Wait();
        }

        public Task RunJavascriptAsync(string script)
        {
            return page.EvaluateAsync(script);
        }

        public void SaveScreenShot(string path)
        {
            // The PNG bytes of the visible viewport are decoded into a System.Drawing image before
            // being written to path.
            using (var stream = new MemoryStream(GetScreenShot()))
            {
                var image = Image.FromStream(stream);
                image.Save(path);
            }
        }

        public byte[] GetScreenShot()
        {
            return page.ScreenshotAsync().Result;
        }

        public Image TakeScreenShot()
        {
            return GetScreenShot().ToImage();
        }

        public Task<byte[]> GetScreenShotAsync(string path)
        {
            return page.ScreenshotAsync();
        }

        public HtmlElementItem GetPageElement(IHtmlElement criteria)
        {
            // This lookup always searches the whole page and ignores any frame chosen by
            // SwitchToFrame.
            return LocatorService.GetElement(page, criteria);
        }

        public FrameItem GetFrame(IHtmlFrame criteria)
        {
            return LocatorService.GetFrame(page, criteria);
        }

        public HtmlElementItem GetFrameElement(FrameItem frame, IHtmlElement criteria)
        {
            return frame.GetElement(criteria);
        }

        /// <summary>
        /// All PageSearchCriteria lookups and SwitchToFrame calls resolve relative to this frame,
        /// so successive switches descend into nested frames.
        /// </summary>
        private IFrame CurrentFrame => frame ?? page.MainFrame;

        public PageElement GetPageElement(PageSearchCriteria criteria)
        {
            // First narrows to the first match, so the count is 0 or 1; no match returns null
            // instead of throwing.
            ILocator locator = LocatorService.GetLocator(CurrentFrame, criteria).First;
            return locator.CountAsync().Result > 0 ? new PageElement(locator, this) : null;
        }

        public PageSelectElement GetPageSelectElement(PageSearchCriteria criteria)
        {
            PageElement element = GetPageElement(criteria);
            // A missing element passes through as null rather than an empty wrapper.
            return element == null ? null : new PageSelectElement(element);
        }

        public PageTableElement GetTableElement(PageSearchCriteria criteria)
        {
            ILocator locator = LocatorService.GetLocator(CurrentFrame, criteria).First;
            return locator.CountAsync().Result > 0 ? new PageTableElement(locator, this) : null;
        }

        public bool DoesElementExist(PageSearchCriteria criteria)
        {
            // CountAsync does not wait, so an element that appears a moment later still reports
            // false.
            return LocatorService.GetLocator(CurrentFrame, criteria).CountAsync().Result > 0;
        }

        public void SwitchToFrame(string nameOrId)
        {
            // Only direct children of the current frame are searched, compared by IFrame.Name; no
            // match throws.
            frame = CurrentFrame.ChildFrames.FirstOrDefault(f => f.Name == nameOrId) ?? throw new Exception("Frame Was Not Found");
        }

        public void SwitchToFrame(int index)
        {
            // Zero-based index into the current frame's children; an index out of range throws
            // from ElementAt.
            frame = CurrentFrame.ChildFrames.ElementAt(index);
        }

        public void SwitchToFrame(PageSearchCriteria criteria)
        {
            IElementHandle element = LocatorService.GetLocator(CurrentFrame, criteria).First.ElementHandleAsync().Result;
            // ContentFrameAsync yields null for an element that is not a frame, which turns into
            // the not-found exception.
            frame = element.ContentFrameAsync().Result ?? throw new Exception("Frame Was Not Found");
        }

        public void SwitchToMainFrame()
        {
            frame = null;
        }

        public void Click()
        {
            // The lambda reads mouseX and mouseY when it runs, so a move queued earlier in the
            // same batch is honored.
            actions.Add(() => page.Mouse.ClickAsync(mouseX, mouseY));
        }

        public void DoubleClick()
        {
            actions.Add(() => page.Mouse.DblClickAsync(mouseX, mouseY));
        }

        public void ContextClick()
        {
            actions.Add(() => page.Mouse.ClickAsync(mouseX, mouseY, new MouseClickOptions { Button = MouseButton.Right }));
        }

        public void ClickAndHold()
        {
            // Presses the left button wherever the pointer already is; the release must be queued
            // separately.
            actions.Add(() => page.Mouse.DownAsync());
        }

        public void MoveByOffset(int offsetX, int offsetY)
        {
            // The offset is added at run time to the position left by earlier actions: pointer at
            // 100,50 with offset 10,-5 moves to 110,45.
            actions.Add(() => MoveTo(mouseX + offsetX, mouseY + offsetY));
        }

        public void MoveToElement(PageElement element)
        {
            actions.Add(async () =>
            {
                // The box is measured when the action runs, so layout changes between queuing and
                // PerformActions are taken into account; a box at X 20 with width 100 gives centre
                // X 70.
                var box = await element.Locator.BoundingBoxAsync();
                await MoveTo(box.X + box.Width / 2, box.Y + box.Height / 2);
            });
        }

        public void MoveToElement(PageElement element, int offsetX, int offsetY)
        {
            actions.Add(async () =>
            {
                var box = await element.Locator.BoundingBoxAsync();
                // Unlike the overload above, the offset counts from the box's top-left corner, not
                // its centre.
                await MoveTo(box.X + offsetX, box.Y + offsetY);
            });
        }

        public void DragAndDrop(PageElement source, PageElement target)
        {
            // Queues four steps for PerformActions: move to the source centre, press, move to the
            // target centre, release.
            MoveToElement(source);
            ClickAndHold();
            MoveToElement(target);
            actions.Add(() => page.Mouse.UpAsync());
        }

        public void DragAndDropToOffset(PageElement source, int offsetX, int offsetY)
        {
            MoveToElement(source);
            ClickAndHold();
            MoveByOffset(offsetX, offsetY);
            actions.Add(() => page.Mouse.UpAsync());
        }

        public void KeyDown(string key)
        {
            // KeyName maps WebDriver key characters to Playwright key names before the key is
            // queued.
            actions.Add(() => page.Keyboard.DownAsync(KeyName(key)));
        }

        public void KeyUp(string key)
        {
            actions.Add(() => page.Keyboard.UpAsync(KeyName(key)));
        }

        public void PerformActions()
        {
            // The queue is copied and cleared first, so new calls start a fresh batch; if an
            // action throws, the rest of this batch is dropped.
            var queued = actions.ToList();
            actions.Clear();
            foreach (var action in queued)
            {
                // Each action completes before the next starts, keeping moves, presses and
                // releases in queued order.
                action().Wait();
            }
        }

        private Task MoveTo(float x, float y)
        {
            // The position is stored before the move is issued, so later queued actions see the
            // new coordinates.
            mouseX = x;
            mouseY = y;
            return page.Mouse.MoveAsync(x, y);
        }

        /// <summary>Playwright's names of the WebDriver key codes \uE000 to \uE03D (empty where no key has the code).</summary>
        static readonly string[] webDriverKeys = (",Cancel,Help,Backspace,Tab,Clear,Enter,Enter,Shift,Control,Alt,Pause,Escape,Space,PageUp,PageDown,End,Home,"
            + "ArrowLeft,ArrowUp,ArrowRight,ArrowDown,Insert,Delete,Semicolon,Equal,Numpad0,Numpad1,Numpad2,Numpad3,Numpad4,Numpad5,Numpad6,Numpad7,"
            + "Numpad8,Numpad9,NumpadMultiply,NumpadAdd,Comma,NumpadSubtract,NumpadDecimal,NumpadDivide,,,,,,,,F1,F2,F3,F4,F5,F6,F7,F8,F9,F10,F11,F12,Meta").Split(',');

        private static string KeyName(string key)
        {
            int code = key.Length == 1 ? key[0] - '\uE000' : -1;
            return code >= 0 && code < webDriverKeys.Length ? webDriverKeys[code] : key;
        }

        public async Task<IElementHandle> WaitForElement(string selector)
        {
            // Waits for the selector to become visible, up to the page's default timeout.
            return await page.WaitForSelectorAsync(selector); ;
        }

        public void AlertConfirm()
        {
            // The handler stays attached for the page's lifetime, and each call adds another one,
            // so every later dialog gets accepted.
            page.Dialog += (_, dialog) => dialog.AcceptAsync().Wait();
        }

        public void AlertConfirmPromptText(string value)
        {
            page.Dialog += (_, dialog) => dialog.AcceptAsync(value).Wait();
        }

        public void AlertConfirmAsync()
        {
            // The acceptance task is not awaited, so the handler returns immediately.
            page.Dialog += (_, dialog) => dialog.AcceptAsync();
        }

        public void AlertConfirmPromptTextAsync(string value)
        {
            page.Dialog += (_, dialog) => dialog.AcceptAsync(value);
        }

        public void AlertHandleAuthentication(string username, string password)
        {
            // The header is built from "user:password" in UTF-8, then Base64: "a" and "b" give
            // "a:b" and then "YTpi". The header goes with every later request from this page, and
            // the reload refetches the current page with it.
            string credentials = Convert.ToBase64String(Encoding.UTF8.GetBytes(username + ":" + password));
            page.SetExtraHTTPHeadersAsync(new Dictionary<string, string> { { "Authorization", "Basic " + credentials } }).Wait();
            PageRefresh();
        }

        public void AlertCancel()
        {
            page.Dialog += (_, dialog) => dialog.DismissAsync().Wait();
        }

        public void AlertCancelAsync()
        {
            page.Dialog += (_, dialog) => dialog.DismissAsync();
        }

        private void Page_DOMContentLoaded(object sender, IPage e)
        {
            ScrollToBottom();
        }

        private void Page_FrameNavigated(object sender, IFrame e)
        {

        }

        public void ScrollToBottom()
        {
            // Scrolls the window down by the document's full height, which reaches the bottom.
            page.EvaluateAsync("window.scrollTo(0, document.documentElement.scrollHeight)").Wait();
        }

        public void Close()
        {
            Dispose();
        }

        public void Dispose()
        {
            Cleanup();
        }

        private async void Cleanup()
        {
            // Storage state is saved from the live context before the browser is closed, and
            // Playwright is disposed last.
            if (page != null && !string.IsNullOrEmpty(CookiePath))
            {
                // Writes cookies and local storage to CookieFile, which Initialize loads on the
                // next start.
                await page.Context.StorageStateAsync(new BrowserContextStorageStateOptions { Path = CookieFile });
            }

            if (browser != null)
            {
                await browser.DisposeAsync();
            }

            if (playwright != null)
            {
                playwright.Dispose();
            }
        }
    }
}
