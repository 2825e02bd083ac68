/*
 * A toolbar command captioned Document that asks the spreadsheet document view model to insert
 * content. It is enabled only while a sheet is active.
 */
using QuabeRa.Office.Enums;
using QuabeRa.Spreadsheet.Interfaces;

namespace QuabeRa.Spreadsheet.Commands
{
    public class AddDocumentCommand : SpreadsheetDocumentCommandBase
    {
        public AddDocumentCommand(ISpreadsheetDocumentViewModel sheet)
            : base(sheet)
        {

        }

        public override string SvgImageName
        {
            get
            {
                return "Document";
            }
        }

        public override string Caption
        {
            get
            {
                return "Document";
            }
        }

        public override bool CanExecute()
        {
            return Control.IsSheetActive;
        }

        public override void Execute()
        {
            // The caption says Document, but the content type passed is Word, with
            // showAllDocuments false.
            Control.AddContent(ContentTypeEnum.Word, showAllDocuments: false);
        }
    }
}
