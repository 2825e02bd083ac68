/*
 * A toolbar command that asks the spreadsheet document view model to insert a mind map. It shows
 * the Mindmap caption and icon and is enabled only while a sheet is active.
 */
using QuabeRa.Office.Enums;
using QuabeRa.Spreadsheet.Interfaces;

namespace QuabeRa.Spreadsheet.Commands
{
    public class AddMindmapCommand : SpreadsheetDocumentCommandBase
    {
        public AddMindmapCommand(ISpreadsheetDocumentViewModel sheet)
            : base(sheet)
        {

        }

        public override string SvgImageName
        {
            get
            {
                return "Mindmap";
            }
        }

        public override string Caption
        {
            get
            {
                return "Mindmap";
            }
        }

        public override bool CanExecute()
        {
            return Control.IsSheetActive;
        }

        public override void Execute()
        {
            // The content type is fixed to Mindmap and showAllDocuments is passed as false.
            Control.AddContent(ContentTypeEnum.Mindmap, showAllDocuments: false);
        }
    }
}
