/*
 * Defines toolbar commands bound to a spreadsheet module view model. The shared base supplies the
 * resource prefix for command images, and each command reports whether it is enabled from
 * view-model state. Save is enabled only while NeedSave is true and Delete only for an object that
 * is not new. Close is always enabled. Delete's Execute calls the view model's Delete.
 */
using QuabeRa.Commands;
using QuabeRa.Spreadsheet.Interfaces;

namespace QuabeRa.Spreadsheet.Commands
{
    public abstract class SpreadsheetModuleCommandBase : CommandControl<ISpreadsheetModuleViewModel>
    {
        public SpreadsheetModuleCommandBase(ISpreadsheetModuleViewModel source) : base(source) { }
        /// <summary>
        /// Shared by every derived command, so all of them take their images from the same resource
        /// namespace.
        /// </summary>
        protected override string ImageResourcePrefix { get { return "QuabeRa.Spreadsheet.Images"; } }
    }

    public class SaveCommand : SpreadsheetModuleCommandBase
    {
        public SaveCommand(ISpreadsheetModuleViewModel video) : base(video) { }

        public override string ImageName => "save";

        public override string SvgImageName => "Save";
        public override string Caption => "Save";

        public override bool CanExecute()
        {
            // Follows the view model's NeedSave, so the button is disabled while there is nothing
            // to save.
            return Control.NeedSave;
        }

        public override void Execute()
        {

        }
    }
    public class DeleteCommand : SpreadsheetModuleCommandBase
    {
        public DeleteCommand(ISpreadsheetModuleViewModel video) : base(video) { }

        public override string ImageName => "delete";

        public override string SvgImageName => "Delete";
        public override string Caption => "Delete";

        public override bool CanExecute()
        {
            // A new object has nothing stored yet, so deleting is offered only after IsNew turns
            // false.
            return !Control.IsNew();
        }

        public override void Execute()
        {
            Control.Delete();
        }
    }

    public class CloseCommand : SpreadsheetModuleCommandBase
    {
        public CloseCommand(ISpreadsheetModuleViewModel video) : base(video) { }

        public override string ImageName => "close";

        public override string SvgImageName => "Close";
        public override string Caption => "Close";

        public override bool CanExecute()
        {
            // Closing is allowed in every state; Execute does not check for unsaved changes.
            return true;
        }

        public override void Execute()
        {

        }
    }
}
