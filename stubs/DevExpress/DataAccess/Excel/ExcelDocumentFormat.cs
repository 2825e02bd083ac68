// Stand-in for DevExpress, which no registry serves: the format of a workbook that an Excel data source reads.
namespace DevExpress.DataAccess.Excel
{
    public enum ExcelDocumentFormat
    {
        Xls,
        Xlsx,
        Xlsm,
        Csv
    }
}
