/*
 * A toolbar command captioned Spreadsheet that asks the spreadsheet document view model to embed
 * another sheet. It is enabled only while a sheet is active.
 */
using QuabeRa.Office.Enums;
using QuabeRa.Spreadsheet.Interfaces;

namespace QuabeRa.Spreadsheet.Commands
{
    public class AddSpreadsheetCommand : SpreadsheetDocumentCommandBase
    {
        public AddSpreadsheetCommand(ISpreadsheetDocumentViewModel sheet)
            : base(sheet)
        {

        }

        public override string SvgImageName
        {
            get
            {
                return "Spreadsheet";
            }
        }

        public override string Caption
        {
            get
            {
                return "Spreadsheet";
            }
        }

        public override bool CanExecute()
        {
            return Control.IsSheetActive;
        }

        public override void Execute()
        {
            // The caption says Spreadsheet, but the content type passed is Sheet, with
            // showAllDocuments false.
            Control.AddContent(ContentTypeEnum.Sheet, showAllDocuments: false);
        }
    }
}
