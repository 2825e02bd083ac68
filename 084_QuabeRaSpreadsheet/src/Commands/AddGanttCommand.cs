/*
 * A toolbar command that asks the spreadsheet document view model to insert a Gantt chart. It
 * shows the Gantt caption and icon and is enabled only while a sheet is active.
 */
using QuabeRa.Office.Enums;
using QuabeRa.Spreadsheet.Interfaces;

namespace QuabeRa.Spreadsheet.Commands
{
    public class AddGanttCommand : SpreadsheetDocumentCommandBase
    {
        public AddGanttCommand(ISpreadsheetDocumentViewModel sheet)
            : base(sheet)
        {

        }

        public override string SvgImageName
        {
            get
            {
                return "Gantt";
            }
        }

        public override string Caption
        {
            get
            {
                return "Gantt";
            }
        }

        public override bool CanExecute()
        {
            return Control.IsSheetActive;
        }

        public override void Execute()
        {
            // The content type is fixed to Gantt and showAllDocuments is passed as false.
            Control.AddContent(ContentTypeEnum.Gantt, showAllDocuments: false);
        }
    }
}
