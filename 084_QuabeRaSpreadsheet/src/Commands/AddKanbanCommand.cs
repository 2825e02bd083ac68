/*
 * A toolbar command captioned Kanban that asks the spreadsheet document view model to insert a
 * Kanban board. It is enabled only while a sheet is active.
 */
using QuabeRa.Office.Enums;
using QuabeRa.Spreadsheet.Interfaces;

namespace QuabeRa.Spreadsheet.Commands
{
    public class AddKanbanCommand : SpreadsheetDocumentCommandBase
    {
        public AddKanbanCommand(ISpreadsheetDocumentViewModel sheet)
            : base(sheet)
        {

        }

        public override string SvgImageName
        {
            get
            {
                return "Todo";
            }
        }

        public override string Caption
        {
            get
            {
                return "Kanban";
            }
        }

        public override bool CanExecute()
        {
            return Control.IsSheetActive;
        }

        public override void Execute()
        {
            Control.AddContent(ContentTypeEnum.Kanban, showAllDocuments: false);
        }
    }
}
