/*
 * A command captioned Edit, with the Details icon, that calls Edit on the spreadsheet view model.
 */
using QuabeRa.Spreadsheet.Interfaces;

namespace QuabeRa.Spreadsheet.Commands
{
    public class EditCommand : SpreadsheetCommandBase
    {
        public EditCommand(ISpreadsheetViewModel video)
            : base(video)
        {

        }

        public override string SvgImageName
        {
            get
            {
                return "Details";
            }
        }

        public override string Caption
        {
            get
            {
                return "Edit";
            }
        }

        public override bool CanExecute()
        {
            // No condition is checked, so the command is enabled in every state of the view model.
            return true;
        }

        public override void Execute()
        {
            Control.Edit();
        }
    }
}
