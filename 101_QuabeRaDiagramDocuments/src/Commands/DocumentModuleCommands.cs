/*
 * Save, delete and close commands for a module detail view model, built on
 * DocumentModuleCommandBase, which supplies their Control. Each command supplies its caption, icon
 * names and availability. Save follows NeedSave, delete is offered once the item is no longer new,
 * and close is always available.
 */
using QuabeRa.Diagram.Documents.Interfaces;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.ModuleBase.Documents.Commands;

namespace QuabeRa.Diagram.Documents.Commands
{
    public class SaveCommand : DocumentModuleCommandBase
    {
        public SaveCommand(IModuleDetailViewModel viewModel)
            : base(viewModel)
        {
        }

        public override string ImageName
        {
            get
            {
                return "save";
            }
        }
        public override string SvgImageName
        {
            get
            {
                return "Save";
            }
        }
        public override string Caption
        {
            get
            {
                return "Save";
            }
        }

        /// <summary>
        /// Enabled only while the view model reports NeedSave as true, so the command turns off
        /// again once that flag clears.
        /// </summary>
        public override bool CanExecute()
        {
            return base.Control.NeedSave;
        }

        public override void Execute()
        {
        }
    }

    public class DeleteCommand : DocumentModuleCommandBase
    {
        public DeleteCommand(IModuleDetailViewModel viewModel)
            : base(viewModel)
        {
        }

        public override string ImageName
        {
            get
            {
                return "delete";
            }
        }
        public override string SvgImageName
        {
            get
            {
                return "Delete";
            }
        }
        public override string Caption
        {
            get
            {
                return "Delete";
            }
        }

        /// <summary>
        /// Negates IsNew: an item the view model still reports as new cannot be deleted.
        /// </summary>
        public override bool CanExecute()
        {
            return !base.Control.IsNew();
        }

        public override void Execute()
        {
        }
    }

    public class CloseCommand : DocumentModuleCommandBase
    {
        public CloseCommand(IModuleDetailViewModel viewModel)
            : base(viewModel)
        {
        }

        public override string ImageName
        {
            get
            {
                return "close";
            }
        }
        public override string SvgImageName
        {
            get
            {
                return "Close";
            }
        }
        public override string Caption
        {
            get
            {
                return "Close";
            }
        }

        /// <summary>
        /// Always true, so closing is never blocked by unsaved or new state.
        /// </summary>
        public override bool CanExecute()
        {
            return true;
        }

        public override void Execute()
        {
        }
    }
}
