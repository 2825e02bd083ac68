/*
 * A toolbar command captioned Website that asks the spreadsheet document view model to insert web
 * content. It is enabled only while a sheet is active.
 */
using QuabeRa.Office.Enums;
using QuabeRa.Spreadsheet.Interfaces;

namespace QuabeRa.Spreadsheet.Commands
{
    public class AddWebsiteCommand : SpreadsheetDocumentCommandBase
    {
        public AddWebsiteCommand(ISpreadsheetDocumentViewModel sheet)
            : base(sheet)
        {

        }

        public override string SvgImageName
        {
            get
            {
                // The icon is named Browser, while the caption and content type use Website.
                return "Browser";
            }
        }

        public override string Caption
        {
            get
            {
                return "Website";
            }
        }

        public override bool CanExecute()
        {
            return Control.IsSheetActive;
        }

        public override void Execute()
        {
            Control.AddContent(ContentTypeEnum.Website, showAllDocuments: false);
        }
    }
}
