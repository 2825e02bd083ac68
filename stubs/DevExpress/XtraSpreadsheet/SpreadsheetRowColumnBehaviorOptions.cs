// Stand-in for DevExpress, which no registry serves: whether rows or columns may be inserted and deleted; kept as set.
namespace DevExpress.XtraSpreadsheet
{
    public class SpreadsheetRowColumnBehaviorOptions
    {
        public DocumentCapability Insert { get; set; }
        public DocumentCapability Delete { get; set; }
    }
}
