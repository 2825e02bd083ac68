using QuabeRa.Spreadsheet.Interfaces;

namespace QuabeRa.Spreadsheet.Forms
{
    /// <summary>
    /// The designer of a mail-merge template: the spreadsheet designer that also keeps the sample
    /// records whose fields the template can use.
    /// </summary>
    public class SpreadsheetMergeForm : SpreadsheetForm, ISpreadsheetMergeDesigner
    {
        public SpreadsheetMergeForm(ISpreadsheetModuleViewModel viewModel) : base(viewModel)
        {
        }

        public object MergeFields { get; private set; }

        public void SetMergeFields(object items)
        {
            MergeFields = items;
        }
    }
}
