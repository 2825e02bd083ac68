/*
 * A command that deletes the record behind the spreadsheet view model by calling its Delete
 * method.
 */
using QuabeRa.Spreadsheet.Interfaces;

namespace QuabeRa.Spreadsheet.Commands
{
    public class DeleteCommand : SpreadsheetCommandBase
    {
        public DeleteCommand(ISpreadsheetViewModel video)
            : base(video)
        {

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

        public override bool CanExecute()
        {
            // The command is disabled while IsNew returns true, so Delete is offered only for
            // records for which IsNew is false.
            return !Control.IsNew();
        }

        public override void Execute()
        {
            Control.Delete();
        }
    }
}
