// Stand-in for DevExpress, which no registry serves: the document formats a workbook saves and loads; only xlsx is used.
namespace DevExpress.Spreadsheet
{
    public enum DocumentFormat
    {
        Xlsx
    }
}
