/*
 * A toolbar command that asks the spreadsheet document view model to insert a PDF. It shows the
 * Pdf caption and icon and is enabled only while a sheet is active.
 */
using QuabeRa.Office.Enums;
using QuabeRa.Spreadsheet.Interfaces;

namespace QuabeRa.Spreadsheet.Commands
{
    public class AddPdfCommand : SpreadsheetDocumentCommandBase
    {
        public AddPdfCommand(ISpreadsheetDocumentViewModel sheet)
            : base(sheet)
        {

        }

        public override string SvgImageName
        {
            get
            {
                return "Pdf";
            }
        }

        public override string Caption
        {
            get
            {
                return "Pdf";
            }
        }

        public override bool CanExecute()
        {
            return Control.IsSheetActive;
        }

        public override void Execute()
        {
            // The content type is fixed to Pdf and showAllDocuments is passed as false.
            Control.AddContent(ContentTypeEnum.Pdf, showAllDocuments: false);
        }
    }
}
