/*
 * A command with an empty caption and no icon override that is enabled while a sheet is active.
 */
using QuabeRa.Spreadsheet.Interfaces;

namespace QuabeRa.Spreadsheet.Commands
{
    public class ShowAvailableDocumentGroupCommand : SpreadsheetDocumentCommandBase
    {
        public ShowAvailableDocumentGroupCommand(ISpreadsheetDocumentViewModel sheet)
            : base(sheet)
        {
        }

        public override string Caption
        {
            get
            {
                return "";
            }
        }

        public override bool CanExecute()
        {
            return Control.IsSheetActive;
        }

        /// <summary>
        /// Execute does nothing; the command contributes only its caption and its
        /// IsSheetActive-bound enabled state.
        /// </summary>
        public override void Execute()
        {
        }
    }
}
