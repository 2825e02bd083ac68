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

        #endregion Page and Frame Element Methods

        #region Screenshot Methods

        void SaveScreenShot(string filePath);

        byte[] GetScreenShot();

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
