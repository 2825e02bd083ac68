/*
 * Defines the browser page's toolbar-style commands. Each class pairs a caption and an SVG image
 * name with a CanExecute guard and an Execute that makes one call on Control. CanExecute reads
 * page state such as IsPageReady, NeedSave, ReadOnly, IsLinkSelected or HasLinks from the
 * IBrowserWebPageViewModel properties, and the commands keep no state of their own. Enablement
 * therefore reflects the page only at the moment CanExecute is called.
 */
using System.Windows.Forms;

using QuabeRa.Commands.Base;
using QuabeRa.Commands.Interfaces;

using QuabeRa.Modules.Browser.Interfaces;

using DevExpress.Utils;

namespace QuabeRa.Modules.Browser.Commands
{
    #region BrowserPageRefreshCommand

    /// <summary>
    /// Refresh is guarded by IsPageReady, so it stays disabled until the page reports that it is
    /// ready.
    /// </summary>
    public class BrowserPageRefreshCommand : BrowserPageCommandBase
    {
        public BrowserPageRefreshCommand(IBrowserWebPageViewModel page)
            : base(page)
        { }

        public override string SvgImageName => "Refresh";

        public override string Caption => "Refresh";

        public override bool CanExecute()
        {
            return Control.IsPageReady;
        }

        public override void Execute()
        {
            Control.Refresh();
        }
    }

    #endregion

    #region SaveBrowserPageCommand

    public class SaveBrowserPageCommand : BrowserPageCommandBase
    { 
        public SaveBrowserPageCommand(IBrowserWebPageViewModel page) 
            : base(page)
        { }

        public override string SvgImageName => "Save";

        public override string Caption => "Save";

        /// <summary>
        /// Enabled only while NeedSave is true, so a page with no pending changes leaves Save
        /// disabled.
        /// </summary>
        public override bool CanExecute()
        {
            return Control.NeedSave;
        }

        public override void Execute()
        {
            // CheckForEdit runs before Save, so whatever it does to the page's edit state is done
            // before the data is written. Swapping the two calls would save first.
            Control.CheckForEdit();
            Control.Save();
        }
    }

    #endregion

    #region EditBrowserPageCommand

    public class EditBrowserPageCommand : BrowserPageCommandBase
    {
        public EditBrowserPageCommand(IBrowserWebPageViewModel page)
            : base(page)
        { }

        /// <summary>
        /// The image is "Details" rather than an edit-specific name, while the caption still reads
        /// Edit.
        /// </summary>
        public override string SvgImageName => "Details";

        public override string Caption => "Edit";

        public override bool CanExecute()
        {
            // Edit and Delete share this guard: both are blocked on a read-only page and enabled
            // otherwise.
            return !Control.ReadOnly;
        }

        public override void Execute()
        {
            Control.Edit();
        }
    }

    #endregion

    #region DeleteBrowserPageCommand

    public class DeleteBrowserPageCommand : BrowserPageCommandBase
    { 
        public DeleteBrowserPageCommand(IBrowserWebPageViewModel page)
            : base(page)
        { }

        public override string SvgImageName => "Delete";

        public override string Caption => "Delete";

        public override bool CanExecute()
        {
            return !Control.ReadOnly;
        }

        public override void Execute()
        {
            Control.Delete();
        }
    }

    #endregion

    #region CloseBrowserPageCommand

    public class CloseBrowserPageCommand : BrowserPageCommandBase
    { 
        public CloseBrowserPageCommand(IBrowserWebPageViewModel page)
            : base(page)
        { }

        public override string SvgImageName => "Close";

        public override string Caption => "Close";

        /// <summary>
        /// Close, Developer Tools, Zoom In and Zoom Out all return true unconditionally, so they
        /// stay available whatever the page's readiness or read-only state.
        /// </summary>
        public override bool CanExecute()
        {
            return true;
        }

        public override void Execute()
        {
            Control.Close();
        }
    }

    #endregion

    #region ShowDevToolsCommand

    public class ShowDevToolsCommand : BrowserPageCommandBase
    { 
        public ShowDevToolsCommand(IBrowserWebPageViewModel page)
            : base(page)
        { }

        public override string SvgImageName => "Settings";

        public override string Caption => "Developer Tools";

        public override bool CanExecute()
        {
            return true;
        }

        public override void Execute()
        {
            Control.RunDevTools();
        }
    }

    #endregion

    #region BrowserZoomInCommand

    public class BrowserZoomInCommand : BrowserPageCommandBase
    {
        public BrowserZoomInCommand(IBrowserWebPageViewModel page)
            : base(page)
        { }

        public override string SvgImageName => "ZoomIn";

        public override string Caption => "Zoom In";

        public override bool CanExecute()
        {
            return true;
        }

        public override void Execute()
        {
            // The size of each zoom step is left to the page's ZoomIn and ZoomOut; the command
            // only forwards the call.
            Control.ZoomIn();
        }
    }

    #endregion

    #region BrowserZoomOutCommand

    public class BrowserZoomOutCommand : BrowserPageCommandBase
    {
        public BrowserZoomOutCommand(IBrowserWebPageViewModel page)
            : base(page)
        { }

        public override string SvgImageName => "ZoomOut";

        public override string Caption => "Zoom Out";

        public override bool CanExecute()
        {
            return true;
        }

        public override void Execute()
        {
            Control.ZoomOut();
        }
    }

    #endregion

    #region AddBrowserPageLinkCommand

    public class AddBrowserPageLinkCommand : BrowserPageCommandBase
    { 
        public AddBrowserPageLinkCommand(IBrowserWebPageViewModel page)
            : base(page)
        { }

        public override string SvgImageName => "AddHyperlink";

        public override string Caption => "Add";

        public override bool CanExecute()
        {
            // Adding a link uses the same IsPageReady guard as Refresh, so no link can be added
            // before the page reports readiness.
            return Control.IsPageReady;
        }

        public override void Execute()
        {
            Control.AddLink();
        }
    }

    #endregion

    #region RemoveBrowserPageLinkCommand

    public class RemoveBrowserPageLinkCommand : BrowserPageCommandBase
    { 
        public RemoveBrowserPageLinkCommand(IBrowserWebPageViewModel page)
            : base(page)
        { }

        public override string SvgImageName => "RemoveHyperlink";

        public override string Caption => "Remove";

        public override bool CanExecute()
        {
            // Remove acts on the currently selected link, so it is enabled only while
            // IsLinkSelected is true.
            return Control.IsLinkSelected;
        }

        public override void Execute()
        {
            Control.RemoveLink();
        }
    }

    #endregion

    #region ClearBrowserPageLinksCommand

    public class ClearBrowserPageLinksCommand : BrowserPageCommandBase
    { 
        /// <summary>
        /// The parameter is named browser here, but it is the same page view model type that the
        /// other commands take.
        /// </summary>
        public ClearBrowserPageLinksCommand(IBrowserWebPageViewModel browser)
            : base(browser)
        { }

        public override string SvgImageName => "ClearHyperlinks";

        public override string Caption => "Clear";

        public override bool CanExecute()
        {
            // Enabled only while HasLinks is true, so an empty link list disables Clear.
            return Control.HasLinks;
        }

        public override void Execute()
        {
            Control.ClearLinks();
        }
    }

    #endregion
}
