// Stand-in for DevExpress, which no registry serves: when a workbook recalculates.
namespace DevExpress.Spreadsheet
{
    public enum CalculationMode
    {
        Automatic,
        Manual
    }
}
