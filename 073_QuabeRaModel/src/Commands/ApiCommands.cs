/*
 * Defines commands that act on a web API model view model. Each command supplies an image name and
 * a caption, asks the view model whether it may run, and passes Execute on to one view model
 * method. The shared base class only fixes the view model type, so every subclass reaches an
 * IWebApiModelViewModel through Control. Websites and Databases are always enabled. Upload and
 * table loading follow view model flags, while the visibility toggle and the calc-field add both
 * need a selected form.
 */
using QuabeRa.Commands;
using QuabeRa.Model.Interfaces;

namespace QuabeRa.Model.Commands
{
    /// <summary>
    /// Base for the web API commands below. It only hands the view model to CommandControl, which
    /// the subclasses then use as Control.
    /// </summary>
    public abstract class WebApiCommandBase : CommandControl<IWebApiModelViewModel>
    {
        public WebApiCommandBase(IWebApiModelViewModel viewModel) : base(viewModel)
        {

        }
    }
    public class UploadApiCommand : WebApiCommandBase
    {
        public UploadApiCommand(IWebApiModelViewModel projects) : base(projects)
        {
        }

        public override string SvgImageName
        {
            get { return "Upload"; }
        }

        public override string Caption
        {
            get { return "Upload Api"; }
        }

        /// <summary>
        /// Reads CanUploadApi on every call and keeps no state of its own, so enablement always
        /// reflects the view model's current flag.
        /// </summary>
        public override bool CanExecute()
        {
            return Control.CanUploadApi;
        }

        public override void Execute()
        {
            Control.UploadApi();
        }
    }

    public class OpenWebsitesCommand : WebApiCommandBase
    {
        public OpenWebsitesCommand(IWebApiModelViewModel projects) : base(projects)
        {
        }

        public override string SvgImageName
        {
            get { return "WebView"; }
        }

        public override string Caption
        {
            get { return "Websites"; }
        }

        /// <summary>
        /// Always enabled; opening the websites view has no precondition here.
        /// </summary>
        public override bool CanExecute()
        {
            return true;
        }

        public override void Execute()
        {
            Control.OpenWebsites();
        }
    }

    public class OpenDatabasesCommand : WebApiCommandBase
    {
        public OpenDatabasesCommand(IWebApiModelViewModel projects) : base(projects)
        {
        }

        public override string SvgImageName
        {
            get { return "DataTable"; }
        }

        public override string Caption
        {
            get { return "Databases"; }
        }

        /// <summary>
        /// Always enabled, the same as OpenWebsitesCommand.
        /// </summary>
        public override bool CanExecute()
        {
            return true;
        }

        public override void Execute()
        {
            Control.OpenDatabases();
        }
    }
    public class LoadTablesCommand : WebApiCommandBase
    {
        public LoadTablesCommand(IWebApiModelViewModel projects) : base(projects)
        {
        }

        public override string SvgImageName
        {
            get { return "Table"; }
        }

        public override string Caption
        {
            get { return "Load Tables"; }
        }

        /// <summary>
        /// Enabled only while the view model's CanLoadTables flag is true.
        /// </summary>
        public override bool CanExecute()
        {
            return Control.CanLoadTables;
        }

        public override void Execute()
        {
            Control.LoadTables();
        }
    }
    public class ToggleIsVisibleModelCommand : WebApiCommandBase
    {
        public ToggleIsVisibleModelCommand(IWebApiModelViewModel projects) : base(projects)
        {
        }

        public override string SvgImageName
        {
            get { return "Show"; }
        }

        /// <summary>
        /// The caption reads Toggle IsActive, while the action invoked is the view model's
        /// ToggleIsVisible.
        /// </summary>
        public override string Caption
        {
            get { return "Toggle IsActive"; }
        }

        /// <summary>
        /// Needs a selected form, so there is a target for the toggle.
        /// </summary>
        public override bool CanExecute()
        {
            return Control.IsFormSelected;
        }

        public override void Execute()
        {
            Control.ToggleIsVisible();
        }
    }
    /// <summary>
    /// Uses the same EditorAdd image and Add caption as EditorAddCommand, but it goes through the
    /// web API view model's AddCalcField and needs a selected form.
    /// </summary>
    public class AddCalcFieldCommand : WebApiCommandBase
    {
        public AddCalcFieldCommand(IWebApiModelViewModel viewModel) : base(viewModel)
        {
        }

        public override string SvgImageName
        {
            get { return "EditorAdd"; }
        }

        public override string Caption
        {
            get { return "Add"; }
        }

        public override bool CanExecute()
        {
            return Control.IsFormSelected;
        }

        public override void Execute()
        {
            Control.AddCalcField();
        }
    }

}
