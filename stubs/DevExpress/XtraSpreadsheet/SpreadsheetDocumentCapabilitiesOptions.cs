// Stand-in for DevExpress, which no registry serves: which document features (formulas) a spreadsheet control allows; kept as set.
namespace DevExpress.XtraSpreadsheet
{
    public class SpreadsheetDocumentCapabilitiesOptions
    {
        public DocumentCapability Formulas { get; set; }
    }
}
