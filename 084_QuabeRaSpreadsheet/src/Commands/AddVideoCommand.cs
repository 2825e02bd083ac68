/*
 * A toolbar command that asks the spreadsheet document view model to insert a video. It shows the
 * Video caption and icon and is enabled only while a sheet is active.
 */
using QuabeRa.Office.Enums;
using QuabeRa.Spreadsheet.Interfaces;

namespace QuabeRa.Spreadsheet.Commands
{
    public class AddVideoCommand : SpreadsheetDocumentCommandBase
    {
        public AddVideoCommand(ISpreadsheetDocumentViewModel sheet)
            : base(sheet)
        {

        }

        public override string SvgImageName
        {
            get
            {
                return "Video";
            }
        }

        public override string Caption
        {
            get
            {
                return "Video";
            }
        }

        public override bool CanExecute()
        {
            return Control.IsSheetActive;
        }

        public override void Execute()
        {
            // The content type is fixed to Video and showAllDocuments is passed as false.
            Control.AddContent(ContentTypeEnum.Video, showAllDocuments: false);
        }
    }
}
