/*
 * A command that asks the spreadsheet view model to open a spreadsheet through its Open method.
 */
using QuabeRa.Spreadsheet.Interfaces;

namespace QuabeRa.Spreadsheet.Commands
{
    public class OpenCommand : SpreadsheetCommandBase
    {
        public OpenCommand(ISpreadsheetViewModel video)
            : base(video)
        {

        }

        public override string SvgImageName
        {
            get
            {
                return "Open";
            }
        }

        public override string Caption
        {
            get
            {
                return "Open";
            }
        }

        public override bool CanExecute()
        {
            // No condition is checked, so Open can be requested at any time, whatever is currently
            // loaded.
            return true;
        }

        public override void Execute()
        {
            Control.Open();
        }
    }
}
