/*
 * A command captioned Clear that removes all hyperlinks through the spreadsheet view model.
 */
using QuabeRa.Spreadsheet.Interfaces;

namespace QuabeRa.Spreadsheet.Commands
{
    public class ClearSpreadsheetLinksCommand : SpreadsheetCommandBase
    {
        public ClearSpreadsheetLinksCommand(ISpreadsheetViewModel pdf)
            : base(pdf)
        {
        }

        public override string SvgImageName
        {
            get
            {
                return "ClearHyperlinks";
            }
        }

        public override string Caption
        {
            get
            {
                return "Clear";
            }
        }

        public override bool CanExecute()
        {
            // The command is disabled whenever HasLinks reports false, so it never runs on a sheet
            // that has no links.
            return Control.HasLinks;
        }

        public override void Execute()
        {
            Control.ClearLinks();
        }
    }
}
