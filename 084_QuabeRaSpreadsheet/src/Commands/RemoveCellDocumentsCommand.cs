/*
 * A command captioned Remove that removes the documents attached to cells through the spreadsheet
 * document view model.
 */
using QuabeRa.Spreadsheet.Interfaces;

namespace QuabeRa.Spreadsheet.Commands
{
    public class RemoveCellDocumentsCommand : SpreadsheetDocumentCommandBase
    {
        public RemoveCellDocumentsCommand(ISpreadsheetDocumentViewModel sheet)
            : base(sheet)
        {
        }

        public override string SvgImageName
        {
            get
            {
                return "Remove";
            }
        }

        public override string Caption
        {
            get
            {
                return "Remove";
            }
        }

        public override bool CanExecute()
        {
            // The command is enabled only while DocumentsAvailable returns true, so
            // RemoveDocuments is never called when that check reports nothing to remove.
            return Control.DocumentsAvailable();
        }

        public override void Execute()
        {
            Control.RemoveDocuments();
        }
    }
}
