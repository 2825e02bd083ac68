// Stand-in for DevExpress, which no registry serves: the commands a spreadsheet control offers on its document, rows and columns; they keep what is set.
namespace DevExpress.XtraSpreadsheet
{
    public class SpreadsheetBehaviorOptions
    {
        public SpreadsheetRowColumnBehaviorOptions Column { get; } = new SpreadsheetRowColumnBehaviorOptions();
        public SpreadsheetRowColumnBehaviorOptions Row { get; } = new SpreadsheetRowColumnBehaviorOptions();
        public DocumentCapability Copy { get; set; }
        public DocumentCapability Cut { get; set; }
        public DocumentCapability Paste { get; set; }
        public DocumentCapability Open { get; set; }
        public DocumentCapability Save { get; set; }
        public DocumentCapability SaveAs { get; set; }
        public DocumentCapability Print { get; set; }
    }
}
