/*
 * A toolbar command that asks the spreadsheet document view model to insert a diagram. It shows
 * the Diagram caption and icon, and it is enabled only while the view model reports an active
 * sheet.
 */
using QuabeRa.Office.Enums;
using QuabeRa.Spreadsheet.Interfaces;

namespace QuabeRa.Spreadsheet.Commands
{
    public class AddDiagramCommand : SpreadsheetDocumentCommandBase
    {
        public AddDiagramCommand(ISpreadsheetDocumentViewModel sheet)
            : base(sheet)
        {

        }

        public override string SvgImageName
        {
            get
            {
                return "Diagram";
            }
        }

        public override string Caption
        {
            get
            {
                return "Diagram";
            }
        }

        public override bool CanExecute()
        {
            return Control.IsSheetActive;
        }

        public override void Execute()
        {
            // The content type is fixed to Diagram and showAllDocuments is passed as false.
            Control.AddContent(ContentTypeEnum.Diagram, showAllDocuments: false);
        }
    }
}
