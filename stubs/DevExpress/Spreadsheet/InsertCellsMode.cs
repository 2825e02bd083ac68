// Stand-in for DevExpress, which no registry serves: how cells beside inserted ones move (scripts name the member).
namespace DevExpress.Spreadsheet
{
    public enum InsertCellsMode
    {
        ShiftCellsDown,
        ShiftCellsRight,
        EntireRow,
        EntireColumn
    }
}
