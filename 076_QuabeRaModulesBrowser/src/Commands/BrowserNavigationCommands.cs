using QuabeRa.Commands.Base;
using QuabeRa.Modules.Browser.Interfaces;

namespace QuabeRa.Modules.Browser.Commands
{
    #region BrowserPageBackCommand

    /// <summary>
    /// Goes to the previous page of the web view's history.
    /// </summary>
    public class BrowserPageBackCommand : BrowserPageCommandBase
    {
        public BrowserPageBackCommand(IBrowserWebPageViewModel page)
            : base(page)
        { }

        public override string SvgImageName => "Back";

        public override string Caption => "Back";

        public override bool CanExecute()
        {
            return Control.IsBackEnabled;
        }

        public override void Execute()
        {
            Control.Back();
        }
    }

    #endregion

    #region BrowserPageForwardCommand

    /// <summary>
    /// Goes to the next page of the web view's history.
    /// </summary>
    public class BrowserPageForwardCommand : BrowserPageCommandBase
    {
        public BrowserPageForwardCommand(IBrowserWebPageViewModel page)
            : base(page)
        { }

        public override string SvgImageName => "Forward";

        public override string Caption => "Forward";

        public override bool CanExecute()
        {
            return Control.IsForwardEnabled;
        }

        public override void Execute()
        {
            Control.Forward();
        }
    }

    #endregion
}
