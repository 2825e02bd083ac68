/*
 * Adds spreadsheet content to the open PDF through the document view model, and only while Control
 * reports that a PDF is loaded. The caption, image name and SVG image name are constant strings
 * that differ only in case.
 */
using QuabeRa.Pdf.Interfaces;

namespace QuabeRa.Pdf.Commands
{
    public class AddSpreadsheetCommand : DocumentCommandBase
    {
        public AddSpreadsheetCommand(IPdfDocumentViewModel pdf) : base(pdf)
        {
        }

        public override string ImageName
        {
            get
            {
                return "spreadsheet";
            }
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
            return Control.IsPdfLoaded;
        }

        public override void Execute()
        {
            // The Spreadsheet enum value is the single point that ties this command to its content
            // kind, so changing it changes what is added.
            Control.AddContent(Office.Enums.ContentTypeEnum.Spreadsheet);
        }
    }
}
