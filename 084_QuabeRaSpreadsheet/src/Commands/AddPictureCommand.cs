/*
 * A toolbar command captioned Picture that asks the spreadsheet document view model to insert an
 * image. It is enabled only while a sheet is active.
 */
using QuabeRa.Office.Enums;
using QuabeRa.Spreadsheet.Interfaces;

namespace QuabeRa.Spreadsheet.Commands
{
    public class AddPictureCommand : SpreadsheetDocumentCommandBase
    {
        public AddPictureCommand(ISpreadsheetDocumentViewModel sheet)
            : base(sheet)
        {

        }

        public override string SvgImageName
        {
            get
            {
                // The icon is named Image, matching the content type rather than the Picture
                // caption.
                return "Image";
            }
        }

        public override string Caption
        {
            get
            {
                return "Picture";
            }
        }

        public override bool CanExecute()
        {
            return Control.IsSheetActive;
        }

        public override void Execute()
        {
            Control.AddContent(ContentTypeEnum.Image, showAllDocuments: false);
        }
    }
}
