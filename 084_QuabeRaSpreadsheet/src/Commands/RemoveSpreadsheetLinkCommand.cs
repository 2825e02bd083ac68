/*
 * A command captioned Remove that deletes the hyperlink currently selected in the spreadsheet view
 * model.
 */
using QuabeRa.Spreadsheet.Interfaces;

namespace QuabeRa.Spreadsheet.Commands
{
    public class RemoveSpreadsheetLinkCommand : SpreadsheetCommandBase
    {
        public RemoveSpreadsheetLinkCommand(ISpreadsheetViewModel pdf)
            : base(pdf)
        {
        }

        public override string SvgImageName
        {
            get
            {
                return "RemoveHyperlink";
            }
        }

        public override string Caption
        {
            get
            {
                return "Remove";
            }
        }

        public override bool CanExecute()
        {
            // The command is enabled only while IsLinkSelected is true, so RemoveLink always runs
            // with a link selected.
            return Control.IsLinkSelected;
        }

        public override void Execute()
        {
            Control.RemoveLink();
        }
    }
}
