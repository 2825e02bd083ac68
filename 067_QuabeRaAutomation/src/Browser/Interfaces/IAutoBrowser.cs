using System.Drawing;
using Microsoft.Playwright;
using QuabeRa.Automation.Browser.Elements;

namespace QuabeRa.Automation.Browser.Interfaces
{
    /// <summary>
    /// Browser session contract. IsInitialized reports whether Initialize has run.
    /// </summary>
    public interface IAutoBrowser
    {
        bool IsInitialized { get; }

        void Initialize();

        void GoToPage(string url);

        #region Properties

        string UserAgent { get; set; }

        BrowserProxy Proxy { get; set; }

        string CurrentUrl { get; }

        /// <summary>False keeps pages from loading images. Read when the browser starts.</summary>
        bool LoadImages { get; set; }

        /// <summary>Seconds a lookup or an action waits before it fails (0: Playwright's default). Read when the browser starts.</summary>
        double WaitTime { get; set; }

        /// <summary>
        /// The file the cookies are loaded from when the browser starts and saved to when it closes (cookies.json in it
        /// when it names a folder).
        /// </summary>
        string CookiePath { get; set; }

        #endregion Properties

        #region Methods

        #region Page Navigation Methods

        void NavigateBackward();

        void NavigateForward();

        void PageRefresh();

        string GetSource();

        void ScrollToBottom();

        /// <summary>Sets the size of the page's view.</summary>
        void Resize(int width, int height);

        /// <summary>Puts the browser window in the given state.</summary>
        void ToggleWindow(QuabeRa.Automation.Browser.Base.WindowType windowType);

        #endregion Page Navigation Methods

        #region Page and Frame Element Methods

        /// <summary>
        /// Returns an element wrapper that resolves lazily.
        /// </summary>
        HtmlElementItem GetPageElement(IHtmlElement criteria);

        FrameItem GetFrame(IHtmlFrame criteria);

        /// <summary>
        /// Takes a FrameItem returned by GetFrame on the same browser.
        /// </summary>
        HtmlElementItem GetFrameElement(FrameItem frame, IHtmlElement criteria);

        /// <summary>
        /// Makes the child frame of the current frame with that name (or id) current; the older lookups of IBrowser
        /// search the current frame.
        /// </summary>
        void SwitchToFrame(string nameOrId);

        void SwitchToFrame(int index);

        /// <summary>Makes the frame shown by the iframe element the criteria find current.</summary>
        void SwitchToFrame(PageSearchCriteria criteria);

        void SwitchToMainFrame();

        #endregion Page and Frame Element Methods

        #region Mouse and Keyboard Action Methods

        /// <summary>
        /// These queue an action on the pointer or keyboard; PerformActions runs the queue in order and empties it.
        /// Clicks happen where the pointer is.
        /// </summary>
        void Click();

        void DoubleClick();

        void ContextClick();

        void ClickAndHold();

        void MoveByOffset(int offsetX, int offsetY);

        /// <summary>Moves the pointer to the element's centre.</summary>
        void MoveToElement(PageElement element);

        /// <summary>Moves the pointer to the offsets from the element's top left corner.</summary>
        void MoveToElement(PageElement element, int offsetX, int offsetY);

        void DragAndDrop(PageElement source, PageElement target);

        void DragAndDropToOffset(PageElement source, int offsetX, int offsetY);

        /// <summary>The key is a key name (such as "Shift"), a character, or a WebDriver key code (\uE000 to \uE03D).</summary>
        void KeyDown(string key);

        void KeyUp(string key);

        void PerformActions();

        #endregion Mouse and Keyboard Action Methods

        #region Screenshot Methods

        void SaveScreenShot(string filePath);

        byte[] GetScreenShot();

        Image TakeScreenShot();

        #endregion Screenshot Methods

        #region Alert/confirm/prompt dialog Methods

        /// <summary>
        /// Alert methods answer the current alert, confirm or prompt dialog.
        /// </summary>
        void AlertConfirm();

        void AlertCancel();

        /// <summary>
        /// Accepts a prompt dialog and supplies keys as the entered text.
        /// </summary>
        void AlertConfirmPromptText(string keys);

        /// <summary>Signs in to HTTP basic authentication with the user name and password, and loads the page again.</summary>
        void AlertHandleAuthentication(string username, string password);

        #endregion Alert/confirm/prompt dialog Methods

        #region Misc

        void RunJavascript(string script);

        #endregion Misc

        #region Close and Dispose Browser

        void Close();

        /// <summary>
        /// Declared directly on the interface, not inherited from IDisposable, so using statements
        /// cannot be applied to this type.
        /// </summary>
        void Dispose();

        #endregion Close and Dispose Browser

        #endregion Methods
    }
}
