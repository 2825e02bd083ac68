/*
 * A toolbar command that asks the spreadsheet document view model to insert a schedule. It shows
 * the Schedule caption and icon and is enabled only while a sheet is active.
 */
using QuabeRa.Office.Enums;
using QuabeRa.Spreadsheet.Interfaces;

namespace QuabeRa.Spreadsheet.Commands
{
    public class AddScheduleCommand : SpreadsheetDocumentCommandBase
    {
        public AddScheduleCommand(ISpreadsheetDocumentViewModel sheet)
            : base(sheet)
        {

        }

        public override string SvgImageName
        {
            get
            {
                return "Schedule";
            }
        }

        public override string Caption
        {
            get
            {
                return "Schedule";
            }
        }

        public override bool CanExecute()
        {
            return Control.IsSheetActive;
        }

        public override void Execute()
        {
            // The content type is fixed to Schedule and showAllDocuments is passed as false.
            Control.AddContent(ContentTypeEnum.Schedule, showAllDocuments: false);
        }
    }
}
