// Stand-in for DevExpress, which no registry serves: the document formats of a workbook. ClosedXML reads and writes
// the Open XML ones (OpenXml is Xlsx); Csv and Text are written as delimited text; the binary Xls/Xlt are not held.
namespace DevExpress.Spreadsheet
{
    public enum DocumentFormat
    {
        Xlsx,
        Xlsm,
        Xltx,
        Xltm,
        Xls,
        Xlt,
        Csv,
        Text,
        OpenXml,
        Undefined
    }
}
