using QuabeRa.Modules.Browser.Interfaces;

namespace QuabeRa.Commands.Base
{
    /// <summary>
    /// Base of the web-page document's commands, which act on its view model (Control).
    /// </summary>
    public abstract class BrowserPageCommandBase : CommandControl<IBrowserWebPageViewModel>
    {
        protected BrowserPageCommandBase(IBrowserWebPageViewModel page)
            : base(page)
        {
        }
    }
}
