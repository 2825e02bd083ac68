// Stand-in for DevExpress, which no registry serves: the options of a spreadsheet control: which commands it offers; they keep what is set.
namespace DevExpress.XtraSpreadsheet
{
    public class SpreadsheetControlOptions
    {
        public SpreadsheetBehaviorOptions Behavior { get; } = new SpreadsheetBehaviorOptions();
        public SpreadsheetDocumentCapabilitiesOptions DocumentCapabilities { get; } = new SpreadsheetDocumentCapabilitiesOptions();
    }
}
