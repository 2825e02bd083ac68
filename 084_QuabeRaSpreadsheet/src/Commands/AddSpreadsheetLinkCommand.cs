/*
 * A command that asks the spreadsheet view model to add a hyperlink. It works on the plain
 * spreadsheet view model, not the document variant, so it needs no active-sheet check.
 */
using QuabeRa.Spreadsheet.Interfaces;

namespace QuabeRa.Spreadsheet.Commands
{
    public class AddSpreadsheetLinkCommand : SpreadsheetCommandBase
    {
        public AddSpreadsheetLinkCommand(ISpreadsheetViewModel pdf)
            : base(pdf)
        {
        }

        public override string SvgImageName
        {
            get
            {
                return "AddHyperlink";
            }
        }

        public override string Caption
        {
            get
            {
                return "Add";
            }
        }

        /// <summary>
        /// No precondition is checked here, so the command is always enabled.
        /// </summary>
        public override bool CanExecute()
        {
            return true;
        }

        public override void Execute()
        {
            Control.AddLink();
        }
    }
}
