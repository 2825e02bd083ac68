// Stand-in for DevExpress, which no registry serves: the built-in cell styles of a workbook (the stand-in holds Normal, the workbook's default style).
namespace DevExpress.Spreadsheet
{
    public enum BuiltInStyleId
    {
        Normal
    }
}
