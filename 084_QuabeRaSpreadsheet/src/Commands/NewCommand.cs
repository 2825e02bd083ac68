/*
 * A command that asks the spreadsheet view model to start a new spreadsheet through its New
 * method.
 */
using QuabeRa.Spreadsheet.Interfaces;

namespace QuabeRa.Spreadsheet.Commands
{
    public class NewCommand : SpreadsheetCommandBase
    {
        public NewCommand(ISpreadsheetViewModel spreadsheet)
            : base(spreadsheet)
        {
        }

        public override string SvgImageName
        {
            get
            {
                return "New";
            }
        }

        public override string Caption
        {
            get
            {
                return "New";
            }
        }

        public override bool CanExecute()
        {
            // No condition is checked, so a new spreadsheet can be requested at any time, whatever
            // is currently loaded.
            return true;
        }

        public override void Execute()
        {
            Control.New();
        }
    }
}
