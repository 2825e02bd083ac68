/*
 * A command that saves the spreadsheet through the view model and is enabled only while NeedSave
 * reports pending changes.
 */
using QuabeRa.ModuleBase;
using QuabeRa.Spreadsheet.Interfaces;

namespace QuabeRa.Spreadsheet.Commands
{
    public class SaveCommand : SpreadsheetCommandBase
    {
        public SaveCommand(ISpreadsheetViewModel spreadsheet)
            : base(spreadsheet)
        {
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

        public override bool CanExecute()
        {
            return Control.NeedSave;
        }

        public override void Execute()
        {
            // CheckForEdit runs before Save on every execution. Save follows unless CheckForEdit
            // throws.
            Control.CheckForEdit();
            Control.Save();
        }
    }
}
