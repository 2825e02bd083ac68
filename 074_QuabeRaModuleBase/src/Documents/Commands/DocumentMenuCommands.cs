/*
 * Save, Delete and Close commands for a module detail view model, each taking its enabled state
 * from that view model: Save needs pending changes, Delete needs an object that is already stored,
 * and Close is always enabled.
 */
using QuabeRa.Commands;
using QuabeRa.ModuleBase.Documents.Interfaces;
using QuabeRa.ModuleBase.Interfaces;

namespace QuabeRa.ModuleBase.Documents.Commands
{
    /// <summary>
    /// Binds the command target to IModuleDetailViewModel, which subclasses reach as Control.
    /// </summary>
    public abstract class DocumentModuleCommandBase : CommandControl<IModuleDetailViewModel>
    {
        public DocumentModuleCommandBase(IModuleDetailViewModel viewModel) : base(viewModel)
        {
        }
    }
    public class SaveCommand : DocumentModuleCommandBase
    {
        public SaveCommand(IModuleDetailViewModel viewModel) : base(viewModel)
        {
        }

        public override string SvgImageName
        {
            get { return "Save"; }
        }

        public override string Caption
        {
            get { return "Save"; }
        }

        /// <summary>
        /// NeedSave is read at each check, so the command turns on as soon as the view model
        /// reports unsaved changes and off again after a save.
        /// </summary>
        public override bool CanExecute()
        {
            return Control.NeedSave;
        }

        public override void Execute()
        {
            // The view model performs the save itself.
            Control.Save();
        }
    }
    public class DeleteCommand : DocumentModuleCommandBase
    {
        public DeleteCommand(IModuleDetailViewModel viewModel) : base(viewModel)
        {
        }

        public override string SvgImageName
        {
            get { return "Delete"; }
        }

        public override string Caption
        {
            get { return "Delete"; }
        }

        /// <summary>
        /// A new object has nothing stored to delete, so IsNew returning true disables the command.
        /// </summary>
        public override bool CanExecute()
        {
            return !Control.IsNew();
        }

        public override void Execute()
        {
            Control.Delete();
        }
    }
    public class CloseCommand : DocumentModuleCommandBase
    {
        public CloseCommand(IModuleDetailViewModel viewModel) : base(viewModel)
        {
        }

        public override string SvgImageName
        {
            get { return "Close"; }
        }

        public override string Caption
        {
            get { return "Close"; }
        }

        public override bool CanExecute()
        {
            return true;
        }

        public override void Execute()
        {
        }
    }
}
